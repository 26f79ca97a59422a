// Stand-in for the game's servers: the accounts and roles the stand-in keeps in memory for its run,
// seeded from seed.json beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace GameServer
{
    public sealed class Account
    {
        public string Id;
        public string Name;
        public string Password;
        public string Token;
        public string LoginTime;
        public Role Role;
        /// <summary>The game socket the account last logged in on.</summary>
        public GameSocket Socket;
    }

    public sealed partial class Role
    {
        public long RoleId;
        public string Name;
        public int Level;
        public int VipLevel;
        public int HeadId;
        public long Exp;
        public long CreateTime;
        public int MaxCardBag;
        public List<int> Cards = new List<int>();
        public Dictionary<int, long> Items = new Dictionary<int, long>();
    }

    public sealed partial class Seed
    {
        public string notice { get; set; }
        public int level { get; set; }
        public int vipLevel { get; set; }
        public int headId { get; set; }
        public int maxCardBag { get; set; }
        public List<int> cards { get; set; }
        public Dictionary<string, long> items { get; set; }
    }

    public sealed partial class State
    {
        public const int ServerId = 1;
        private readonly Dictionary<string, Account> mAccounts = new Dictionary<string, Account>();
        private long mNextRoleId = 10001;
        private int mNextAccountId = 1;
        public Seed Seed { get; private set; }
        public string Notice => Seed.notice ?? "";

        public static State Load(string seedPath)
        {
            State state = new State();
            state.Seed = File.Exists(seedPath) ? JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath)) : new Seed();
            return state;
        }

        public Account FindAccount(string name)
        {
            return name != null && mAccounts.TryGetValue(name, out Account a) ? a : null;
        }

        public Account FindAccountById(string id)
        {
            foreach (Account a in mAccounts.Values) if (a.Id == id) return a;
            return null;
        }

        public Account FindAccountByRole(long roleId)
        {
            foreach (Account a in mAccounts.Values) if (a.Role != null && a.Role.RoleId == roleId) return a;
            return null;
        }

        public Account AccountFor(string name, string password, bool create)
        {
            Account a = FindAccount(name);
            if (a == null && create)
            {
                a = new Account { Id = (mNextAccountId++).ToString(), Name = name, Password = password };
                mAccounts[name] = a;
            }
            return a;
        }

        /// <summary>One role per account, made from the seed the first time the account asks for one.</summary>
        public Role CreateRole(Account account, string name, int headId)
        {
            if (account.Role != null) return account.Role;
            Role r = new Role
            {
                RoleId = mNextRoleId++, Name = name, Level = Math.Max(1, Seed.level), VipLevel = Seed.vipLevel,
                HeadId = headId != 0 ? headId : Seed.headId, MaxCardBag = Seed.maxCardBag,
                CreateTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            };
            if (Seed.cards != null) r.Cards.AddRange(Seed.cards);
            if (Seed.items != null) foreach (KeyValuePair<string, long> kv in Seed.items) r.Items[int.Parse(kv.Key)] = kv.Value;
            SeedShops(r);
            account.Role = r;
            return r;
        }
    }
}
