// Stand-in for the game's socket server: frames are read as the client's Service/CommandManager write
// them (int32 body length, uint16 proto id, int64 role id, protobuf body) and answered as the client
// reads them (int32 body length, uint16 proto id, protobuf body). The login sequence and the heartbeat
// are answered from the stand-in's state, as is a dropped client's reconnect; a second login of an
// account tells the first socket it was logged in elsewhere. Any other request gets the reply the
// client registers for its proto id, with the fields of the same name copied over from the request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using Google.Protobuf;
using ProtoMessage;

namespace GameServer
{
    /// <summary>Marks a GameSocket method (void M(byte[] body)) that answers the request of this proto id.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class AnswerAttribute : Attribute
    {
        public readonly int ProtoID;
        public AnswerAttribute(int protoID) { ProtoID = protoID; }
    }

    /// <summary>Each feature answers its requests in a file of its own (partial class, [Answer] methods).</summary>
    public sealed partial class GameSocket
    {
        private static readonly Dictionary<int, MethodInfo> sAnswers = typeof(GameSocket).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(m => m.GetCustomAttribute<AnswerAttribute>() != null).ToDictionary(m => m.GetCustomAttribute<AnswerAttribute>().ProtoID);
        private static readonly Dictionary<int, Type> sRequests = Commands(typeof(RequestCommand));
        private static readonly Dictionary<int, Type> sReplies = Commands(typeof(DataProcessCommand));
        private readonly State mState;
        private readonly TcpClient mClient;
        private readonly NetworkStream mStream;
        private Account mAccount;

        /// <summary>The role of this connection's account, once it has logged in.</summary>
        private Role Role => mAccount?.Role;

        public GameSocket(State state, TcpClient client)
        {
            mState = state;
            mClient = client;
            mStream = client.GetStream();
        }

        /// <summary>The proto id of each command class, from its public static protoID field.</summary>
        private static Dictionary<int, Type> Commands(Type baseType)
        {
            Dictionary<int, Type> map = new Dictionary<int, Type>();
            foreach (Type t in baseType.Assembly.GetTypes().Where(t => t.IsSubclassOf(baseType) && !t.IsAbstract))
            {
                FieldInfo f = t.GetField("protoID", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (f != null && !map.ContainsKey((int)f.GetValue(null))) map[(int)f.GetValue(null)] = t;
            }
            return map;
        }

        public void Run()
        {
            try
            {
                byte[] header = new byte[14];
                while (ReadFull(header, 14))
                {
                    int length = BitConverter.ToInt32(header, 0);
                    ushort id = BitConverter.ToUInt16(header, 4);
                    byte[] body = new byte[length];
                    if (!ReadFull(body, length)) break;
                    lock (mState) Answer(id, body);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            mClient.Close();
            lock (mState) if (mAccount != null && mAccount.Socket == this) mAccount.Socket = null;
        }

        private bool ReadFull(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = mStream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        public void Send(int id, IMessage message)
        {
            byte[] body = message == null ? new byte[0] : message.ToByteArray();
            byte[] frame = new byte[6 + body.Length];
            BitConverter.GetBytes(body.Length).CopyTo(frame, 0);
            BitConverter.GetBytes((ushort)id).CopyTo(frame, 4);
            body.CopyTo(frame, 6);
            mStream.Write(frame, 0, frame.Length);
            ActivityCount(message);
        }

        private static T Parse<T>(byte[] body) where T : IMessage<T>, new()
        {
            T message = new T();
            message.MergeFrom(body);
            return message;
        }

        private void Answer(ushort id, byte[] body)
        {
            if (id == Req_CS_AccountInfoCmd.protoID) AccountInfo(Parse<Req_CS_AccountInfoMessage>(body));
            else if (id == Req_CG_CreateRoleCmd.protoID) CreateRole(Parse<Req_CG_CreateRoleMessage>(body));
            else if (id == Req_CS_LoginCmd.protoID) Login(Parse<Req_CS_LoginMessage>(body));
            else if (id == Req_CS_ReconnectCmd.protoID) Reconnect(Parse<Req_CS_ReconnectMessage>(body));
            else if (id == Req_CS_HeartBeatCmd.protoID)
            {
                Send(Res_CS_HeartBeatCmd.protoID, new Res_CS_HeartBeat { Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
                PvpHeartbeat();
            }
            else if (id == ProtocolKey.LOGIN_CONNECT_SUCCESS_CS) { }
            else if (sAnswers.TryGetValue(id, out MethodInfo answer)) answer.Invoke(this, new object[] { body });
            else Generic(id, body);
        }

        private void AccountInfo(Req_CS_AccountInfoMessage req)
        {
            mAccount = mState.FindAccountById(req.PlatformID);
            Res_SC_AccountInfoMessage res = new Res_SC_AccountInfoMessage { Code = mAccount == null ? 1 : 0, PlatformID = req.PlatformID, ServerID = req.ServerID, UserID = req.PlatformID };
            if (mAccount != null && mAccount.Role != null)
            {
                res.LastLoginRoleID = mAccount.Role.RoleId;
                res.RoleInfoList.Add(new RoleInfo { RoleID = mAccount.Role.RoleId });
            }
            Send(Res_CS_AccountInfoCmd.protoID, res);
        }

        private void CreateRole(Req_CG_CreateRoleMessage req)
        {
            if (mAccount == null) return;
            Role role = mState.CreateRole(mAccount, req.Name, req.Pid);
            Send(Res_CG_CreateRoleCmd.protoID, new Res_SC_CreateRoleMessage { RoleID = role.RoleId });
        }

        private void Login(Req_CS_LoginMessage req)
        {
            if (mAccount == null || mAccount.Role == null || mAccount.Role.RoleId != req.RoleID) return;
            Role r = mAccount.Role;
            Res_SC_LoginMessage res = new Res_SC_LoginMessage
            {
                RoleId = r.RoleId, Name = r.Name ?? "", Level = r.Level, UserID = req.UserID, ServerID = req.ServerID, Exp = r.Exp,
                VipLevel = r.VipLevel, LandTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), CreateTime = r.CreateTime,
                SessionID = 1, MaxCardBag = r.MaxCardBag, HeadId = r.HeadId, IsLoginMsg = true,
                ChapterPace = BattlePace(), CurrentChapterId = BattlePace(),
            };
            SeedHeroes(r);
            BattlePower(r);
            res.GuideId = r.GuideId;
            DungeonLineups(r);
            res.CardIds.AddRange(r.Cards);
            res.CardInfo.AddRange(r.HeroCards);
            res.Formation.AddRange(r.Formations);
            res.NextJuniorCallFreeTime = r.NextJuniorCallFree;
            res.NextSeniorCallFreeTime = r.NextSeniorCallFree;
            foreach (KeyValuePair<int, long> item in r.Items) res.GoodItems.AddRange(ItemGoods(r, item.Key, item.Value));
            Send(Res_CS_LoginCmd.protoID, res);
            GameSocket first = mAccount.Socket;
            mAccount.Socket = this;
            try { if (first != null && first != this) first.Send(ProtocolKey.RELOGIN_FROM_OTHER_USER, new Req_SC_ReLoginFromOthorUser()); }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>A dropped client's new socket: the account of the role named takes it back.</summary>
        private void Reconnect(Req_CS_ReconnectMessage req)
        {
            mAccount = mState.FindAccountByRole(req.RoleID);
            if (mAccount != null) mAccount.Socket = this;
            Send(Res_CS_ReconnectCmd.protoID, new Res_CS_ReconnectMessage { Success = mAccount != null });
        }

        /// <summary>Pushes the role's amounts of these items (gone ones in the remove list) in a data-synchro message.</summary>
        private void PushItems(Role r, IEnumerable<int> templateIds)
        {
            Res_SC_DataSynchroMessage sync = new Res_SC_DataSynchroMessage { RoleID = r.RoleId };
            foreach (int id in templateIds.Distinct())
            {
                r.PiecesSent.TryGetValue(id, out long sent);
                r.Items.TryGetValue(id, out long have);
                sync.GoodsList.AddRange(ItemGoods(r, id, have));
                for (long k = have + 1; k <= sent; k++) sync.RemoveGoodsList.Add(new GoodsItem { TemplateID = id, Id = id * 1000L + k });
                if (have <= 0) { r.Items.Remove(id); sync.RemoveGoodsList.Add(new GoodsItem { TemplateID = id }); }
            }
            Send(ProtocolKey.PLAYER_DATA_SYNC, sync);
        }

        /// <summary>An item's bag entries: a stacking one its amount; a non-stacking one (Item stackLimit 1, which the
        /// item module keys by instance id) an entry a piece, each its own id (template id * 1000 + its number).</summary>
        private static IEnumerable<GoodsItem> ItemGoods(Role r, int id, long have)
        {
            if (HeroTable("Item", id, "stackLimit") != "1") return have > 0 ? new[] { new GoodsItem { TemplateID = id, Amount = (int)have } } : new GoodsItem[0];
            r.PiecesSent[id] = have;
            return Enumerable.Range(1, (int)have).Select(k => new GoodsItem { TemplateID = id, Amount = 1, Id = id * 1000L + k }).ToList();
        }

        /// <summary>Answers with the reply registered for this id; fields named as the request's are copied over.</summary>
        private void Generic(ushort id, byte[] body)
        {
            if (!sReplies.TryGetValue(id, out Type replyType)) return;
            DataProcessCommand reply = (DataProcessCommand)Activator.CreateInstance(replyType);
            reply.Parser(new byte[0]);
            if (reply.data == null) return;
            if (sRequests.TryGetValue(id, out Type requestType))
            {
                RequestCommand request = (RequestCommand)Activator.CreateInstance(requestType);
                if (request.data != null)
                {
                    request.data.MergeFrom(body);
                    foreach (PropertyInfo p in request.data.GetType().GetProperties())
                    {
                        PropertyInfo q = reply.data.GetType().GetProperty(p.Name);
                        if (q != null && q.CanWrite && q.PropertyType == p.PropertyType && p.Name != "Descriptor") q.SetValue(reply.data, p.GetValue(request.data));
                    }
                }
            }
            Send(id, reply.data);
        }
    }
}
