// Stand-in for the game's server, social group: the role's mail, friends, chat and union, seeded from
// seed.json (socialMails, socialPlayers, socialFriends, socialUnions), and the answers to their requests.
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoMessage;

namespace GameServer
{
    public sealed partial class Role
    {
        /// <summary>The role's mailbox, null until the role first asks for something social.</summary>
        public List<MailItem> Mails;
        public List<long> FriendIds = new List<long>();
        public List<long> BlackIds = new List<long>();
        public List<long> HeartsSent = new List<long>();
        public List<long> HeartsGot = new List<long>();
        public List<long> HeartsClaimed = new List<long>();
        public List<long> ApplyIds = new List<long>();
    }

    /// <summary>A seeded union: its id, name and level.</summary>
    public sealed class SeedUnion
    {
        public long id { get; set; }
        public string name { get; set; }
        public int level { get; set; }
        /// <summary>The level of the union's boss (no table gives one).</summary>
        public int bossLevel { get; set; }
        /// <summary>The union's icon (Union/union_icon_N).</summary>
        public int avatar { get; set; }
    }

    /// <summary>A seeded mail: who sent it, its title and text, and its attachment (item id -> amount).</summary>
    public sealed class SeedMail
    {
        public string sender { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public Dictionary<string, int> attach { get; set; }
    }

    /// <summary>Another player the stand-in knows (for friend lists, recommendation and search).</summary>
    public sealed class SeedPlayer
    {
        public long id { get; set; }
        public string name { get; set; }
        public int level { get; set; }
        public int headId { get; set; }
        /// <summary>This player has sent the role a heart.</summary>
        public bool heart { get; set; }
        /// <summary>This player has asked to be the role's friend.</summary>
        public bool applies { get; set; }
        /// <summary>This player is online (no table says).</summary>
        public bool online { get; set; }
        /// <summary>This player's lineup, a hero a place in order (near, mid, far).</summary>
        public List<SeedCard> cards { get; set; }
    }

    public sealed partial class Seed
    {
        public List<SeedMail> socialMails { get; set; }
        public List<SeedPlayer> socialPlayers { get; set; }
        /// <summary>Ids of socialPlayers who are the role's friends from the start.</summary>
        public List<long> socialFriends { get; set; }
        public List<SeedUnion> socialUnions { get; set; }
    }

    public sealed partial class GameSocket
    {
        private long mNextMailId = 1;

        /// <summary>Gives the role the seeded mail and friends the first time it asks for something social.</summary>
        private Role SocialRole()
        {
            Role r = Role;
            if (r == null || r.Mails != null) return r;
            r.Mails = new List<MailItem>();
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            foreach (SeedMail s in mState.Seed.socialMails ?? new List<SeedMail>())
            {
                MailItem mail = new MailItem { MailID = mNextMailId++, Sender = s.sender ?? "", Title = s.title ?? "", Content = s.content ?? "", Date = now - r.Mails.Count * 60000, State = (int)MailState.Unread };
                foreach (KeyValuePair<string, int> kv in s.attach ?? new Dictionary<string, int>()) mail.AnnexList.Add(new GoodsItem { TemplateID = int.Parse(kv.Key), Amount = kv.Value });
                r.Mails.Add(mail);
            }
            r.FriendIds.AddRange(mState.Seed.socialFriends ?? new List<long>());
            foreach (SeedPlayer p in mState.Seed.socialPlayers ?? new List<SeedPlayer>())
            {
                if (p.heart && r.FriendIds.Contains(p.id)) r.HeartsGot.Add(p.id);
                if (p.applies && !r.FriendIds.Contains(p.id)) r.ApplyIds.Add(p.id);
            }
            return r;
        }

        [Answer(ProtocolKey.MAIL_MAILLIST)]
        private void MailList(byte[] body)
        {
            Role r = SocialRole();
            if (r == null) return;
            Res_CS_MailList res = new Res_CS_MailList { RoleID = r.RoleId };
            res.MailList.AddRange(r.Mails);
            Send(ProtocolKey.MAIL_MAILLIST, res);
        }

        [Answer(ProtocolKey.MAIL_READ_MAIL)]
        private void MailRead(byte[] body)
        {
            Req_CS_ReadMail req = Parse<Req_CS_ReadMail>(body);
            MailItem mail = SocialRole()?.Mails.FirstOrDefault(m => m.MailID == req.MailID);
            if (mail != null && mail.State == (int)MailState.Unread) mail.State = (int)MailState.Readed;
        }

        /// <summary>Moves the attachments of the named mails into the bag; the mails become claimed.</summary>
        [Answer(ProtocolKey.MAIL_GET_GOODS)]
        private void MailGetGoods(byte[] body)
        {
            Req_CS_GetGoods req = Parse<Req_CS_GetGoods>(body);
            Role r = SocialRole();
            if (r == null) return;
            List<int> changed = new List<int>();
            foreach (MailItem mail in r.Mails.Where(m => req.MailIDList.Contains(m.MailID) && m.State != (int)MailState.Get && m.AnnexList.Count > 0))
            {
                foreach (GoodsItem goods in mail.AnnexList)
                {
                    r.Items.TryGetValue(goods.TemplateID, out long have);
                    r.Items[goods.TemplateID] = have + goods.Amount;
                    changed.Add(goods.TemplateID);
                }
                mail.State = (int)MailState.Get;
            }
            if (changed.Count > 0) PushItems(r, changed);
            Res_CS_GetGoods res = new Res_CS_GetGoods { RoleID = r.RoleId, Success = changed.Count > 0 };
            res.MailList.AddRange(r.Mails.Select(m => m.Clone()));
            Send(ProtocolKey.MAIL_GET_GOODS, res);
        }

        [Answer(ProtocolKey.MAIL_DELETE_MAIL)]
        private void MailDelete(byte[] body)
        {
            Req_CS_DeleteMail req = Parse<Req_CS_DeleteMail>(body);
            Role r = SocialRole();
            if (r == null) return;
            int removed = r.Mails.RemoveAll(m => req.MailIDList.Contains(m.MailID));
            Res_CS_DeleteMail res = new Res_CS_DeleteMail { RoleID = r.RoleId, Success = removed > 0 };
            res.MailList.AddRange(r.Mails);
            Send(ProtocolKey.MAIL_DELETE_MAIL, res);
        }

        private List<SeedPlayer> SocialPlayers => mState.Seed.socialPlayers ?? new List<SeedPlayer>();

        private FriendInfo SocialFriendInfo(long id)
        {
            SeedPlayer p = SocialPlayers.FirstOrDefault(x => x.id == id);
            return p == null ? new FriendInfo { Id = id } : new FriendInfo { Id = p.id, Name = p.name ?? "", Level = p.level, HeadID = p.headId, IsOnline = p.online ? 0 : 1 };
        }

        [Answer(ProtocolKey.FRIEND_SHOW_INFO)]
        private void FriendShowInfo(byte[] body)
        {
            Role r = SocialRole();
            if (r == null) return;
            Res_SC_ShowInfoMessage res = new Res_SC_ShowInfoMessage();
            res.FriendList.AddRange(r.FriendIds.Select(SocialFriendInfo));
            res.BlackList.AddRange(r.BlackIds.Select(SocialFriendInfo));
            res.ApplyFriendList.AddRange(r.ApplyIds.Select(SocialFriendInfo));
            res.GiftingLoveFriendList.AddRange(r.HeartsSent);
            res.GiftedLoveFriendList.AddRange(r.HeartsGot);
            res.AcquiredLoveFriendList.AddRange(r.HeartsClaimed);
            Send(ProtocolKey.FRIEND_SHOW_INFO, res);
        }

        /// <summary>The known players who are neither friends nor blocked.</summary>
        [Answer(ProtocolKey.FRIEND_RECOMMEND)]
        private void FriendRecommend(byte[] body)
        {
            Role r = SocialRole();
            if (r == null) return;
            Res_SC_RecommendMessage res = new Res_SC_RecommendMessage();
            res.Infos.AddRange(SocialPlayers.Where(p => !r.FriendIds.Contains(p.id) && !r.BlackIds.Contains(p.id)).Select(p => SocialFriendInfo(p.id)));
            Send(ProtocolKey.FRIEND_RECOMMEND, res);
        }

        /// <summary>The known players whose name holds the keyword, or whose id it is.</summary>
        [Answer(ProtocolKey.FRIEND_SEARCH)]
        private void FriendSearch(byte[] body)
        {
            string key = Parse<Req_CS_SearchMessage>(body).Keyword ?? "";
            Res_SC_SearchMessage res = new Res_SC_SearchMessage();
            res.Infos.AddRange(SocialPlayers.Where(p => (p.name ?? "").IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0 || p.id.ToString() == key).Select(p => SocialFriendInfo(p.id)));
            Send(ProtocolKey.FRIEND_SEARCH, res);
        }

        /// <summary>Adds the player to the friend (type 0) or black (type 1) list; the stand-in's players accept at once.</summary>
        [Answer(ProtocolKey.FRIEND_ADD)]
        private void FriendAdd(byte[] body)
        {
            Req_CS_AddSomeoneMessage req = Parse<Req_CS_AddSomeoneMessage>(body);
            Role r = SocialRole();
            if (r == null) return;
            List<long> list = req.Type == (int)PELROZO.EnumFriendType.black ? r.BlackIds : r.FriendIds;
            if (!list.Contains(req.TargetRoleId)) list.Add(req.TargetRoleId);
            r.ApplyIds.Remove(req.TargetRoleId);
            Send(ProtocolKey.FRIEND_ADD, new Res_SC_AddSomeoneMessage { Type = 1, FriendInfo = SocialFriendInfo(req.TargetRoleId) });
        }

        [Answer(ProtocolKey.FRIEND_DELETE)]
        private void FriendDelete(byte[] body)
        {
            Req_CS_DeleteSomeoneMessage req = Parse<Req_CS_DeleteSomeoneMessage>(body);
            Role r = SocialRole();
            if (r == null) return;
            (req.Type == (int)PELROZO.EnumFriendType.black ? r.BlackIds : r.FriendIds).Remove(req.TargetRoleId);
            Send(ProtocolKey.FRIEND_DELETE, new Res_SC_DeleteSomeoneMessage { Type = req.Type, TargetRoleId = req.TargetRoleId });
        }

        [Answer(ProtocolKey.FRIEND_APPLY_LIST)]
        private void FriendApplyList(byte[] body)
        {
            Role r = SocialRole();
            if (r == null) return;
            Res_SC_ApplyFriendsMessage res = new Res_SC_ApplyFriendsMessage();
            res.ApplyList.AddRange(r.ApplyIds.Select(SocialFriendInfo));
            Send(ProtocolKey.FRIEND_APPLY_LIST, res);
        }

        /// <summary>Accepting an application makes a friend; either answer ends the application (no reply is registered).</summary>
        [Answer(ProtocolKey.FRIEND_ADD_REPLY)]
        private void FriendAddReply(byte[] body)
        {
            Req_CS_AddReplyMessage req = Parse<Req_CS_AddReplyMessage>(body);
            Role r = SocialRole();
            if (r == null || !r.ApplyIds.Remove(req.ApplyRoleId)) return;
            if (req.Answer && !r.FriendIds.Contains(req.ApplyRoleId)) r.FriendIds.Add(req.ApplyRoleId);
        }

        /// <summary>Accepts or refuses every application; each one accepted is told to the client.</summary>
        [Answer(ProtocolKey.FRIEND_ALL_OPERATION)]
        private void FriendAllOperation(byte[] body)
        {
            bool agree = Parse<Req_CS_AllOperationMessage>(body).Reply;
            Role r = SocialRole();
            if (r == null) return;
            List<long> applies = new List<long>(r.ApplyIds);
            r.ApplyIds.Clear();
            foreach (long id in applies)
            {
                if (!agree) continue;
                if (!r.FriendIds.Contains(id)) r.FriendIds.Add(id);
                FriendInfo info = SocialFriendInfo(id);
                Send(ProtocolKey.FRIEND_ALL_OPERATION, new Res_SC_AllOperationMessage { Name = info.Name, FriendInfo = info });
            }
        }

        /// <summary>Oper 1 sends a heart to each friend named; oper 2 claims the hearts they sent, one heart item (8) each into the bag.</summary>
        [Answer(ProtocolKey.FRIEND_HEART_INFO)]
        private void FriendHeart(byte[] body)
        {
            Req_CS_HandleLoveMessage req = Parse<Req_CS_HandleLoveMessage>(body);
            Role r = SocialRole();
            if (r == null) return;
            Res_SC_HandleLoveMessage res = new Res_SC_HandleLoveMessage { Oper = req.Oper };
            foreach (long id in req.FriendRoleIDs)
            {
                if (req.Oper == 1 && r.FriendIds.Contains(id) && !r.HeartsSent.Contains(id)) r.HeartsSent.Add(id);
                else if (req.Oper == 2 && r.HeartsGot.Contains(id) && !r.HeartsClaimed.Contains(id))
                {
                    r.HeartsClaimed.Add(id);
                    r.Items.TryGetValue(SocialHeartItem, out long have);
                    r.Items[SocialHeartItem] = have + 1;
                }
                else continue;
                res.FriendRoleIDs.Add(id);
            }
            if (req.Oper == 2 && res.FriendRoleIDs.Count > 0) PushItems(r, new[] { SocialHeartItem });
            Send(ProtocolKey.FRIEND_HEART_INFO, res);
        }

        /// <summary>The heart item (Item.xml 8) the friend panel counts.</summary>
        private const int SocialHeartItem = 8;

        /// <summary>A chat message comes back to the sender as the channel's new message, stamped with the sender and the time.</summary>
        [Answer(ProtocolKey.CHAT_SEND_MESSAGE)]
        private void ChatSend(byte[] body)
        {
            Req_CS_SendChatMessage req = Parse<Req_CS_SendChatMessage>(body);
            Role r = SocialRole();
            if (r == null) return;
            ChatInformation info = new ChatInformation
            {
                Content = req.Content ?? "", SendTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), SenderID = r.RoleId, SenderHeadID = r.HeadId,
                SenderName = string.IsNullOrEmpty(req.SenderName) ? r.Name ?? "" : req.SenderName, SenderType = req.SenderType, SenderVip = r.VipLevel,
                ReceiverID = req.ReceiverID, ReceiverType = req.ReceiverType,
            };
            if (req.Params != null) info.Params.Add(req.Params);
            info.ContentNodeList.AddRange(req.ContentNodeList);
            Send(ProtocolKey.CHAT_SEND_MESSAGE, new Res_SC_SendChatMessage { Information = info });
        }

        /// <summary>A player's profile: one of the stand-in's players (its seeded lineup), or the role itself (its story
        /// lineup and helpers).</summary>
        [Answer(ProtocolKey.VIEW_PLAYER_QUICK_INTERFACE)]
        private void ViewPlayerQuick(byte[] body)
        {
            long id = Parse<Req_CS_ViewPlayerQuickMessage>(body).TargetID;
            Role r = SocialRole();
            Res_SC_ViewPlayerQuickMessage res = new Res_SC_ViewPlayerQuickMessage { TargetID = id };
            SeedPlayer p = SocialPlayers.FirstOrDefault(x => x.id == id);
            if (p != null)
            {
                res.Name = p.name ?? ""; res.Level = p.level; res.Icon = p.headId; res.IsOnline = p.online;
                res.CardList.AddRange((p.cards ?? new List<SeedCard>()).Select((c, i) => SocialCard(HeroStats(new CardInfo { Id = p.id * 1000 + i, Pid = c.pid, Level = Math.Max(1, c.level), Stars = HeroInt(HeroTable("CardUpgrade", c.pid, "stars")) }), i)));
            }
            else if (r != null && r.RoleId == id)
            {
                res.Name = r.Name ?? ""; res.Level = r.Level; res.Icon = r.HeadId; res.IsOnline = true;
                res.CardList.AddRange((BattleLineup?.Formation ?? Enumerable.Empty<FormationInfo>()).Where(f => HeroCard(f.CardID) != null).Select(f => SocialCard(HeroCard(f.CardID), f.Position)));
                res.AssistCardList.AddRange((BattleLineup?.Assist ?? Enumerable.Empty<FormationInfo>()).Where(f => HeroCard(f.CardID) != null).Select(f => SocialCard(HeroCard(f.CardID), f.Position)));
            }
            Send(ProtocolKey.VIEW_PLAYER_QUICK_INTERFACE, res);
        }

        private static SimpleCardInfo SocialCard(CardInfo c, int position) => new SimpleCardInfo { Id = c.Id, Pid = c.Pid, Level = c.Level, Stars = c.Stars, Position = position, CardPower = c.FightValue };

        private List<SeedUnion> SocialUnions => mState.Seed.socialUnions ?? new List<SeedUnion>();

        /// <summary>The unions by level, highest first.</summary>
        [Answer(ProtocolKey.FACTION_REQ_CS_FACTIONRANKINFO)]
        private void UnionRank(byte[] body)
        {
            Res_SC_FactionRankInfo res = new Res_SC_FactionRankInfo();
            int rank = 0;
            foreach (SeedUnion u in SocialUnions.OrderByDescending(x => x.level))
            {
                FactionRankInfo row = new FactionRankInfo { FactionID = u.id, FactionName = u.name ?? "", Level = Math.Max(1, u.level), BossLevel = u.bossLevel, Rank = ++rank, AvataID = u.avatar };
                res.RankInfo.Add(row);
            }
            Send(ProtocolKey.FACTION_REQ_CS_FACTIONRANKINFO, res);
        }
    }
}
