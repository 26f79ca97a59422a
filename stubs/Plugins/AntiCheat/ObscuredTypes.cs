// Stand-in for Anti-Cheat Toolkit (CodeStage.AntiCheat.ObscuredTypes): plain value wrappers, nothing is obscured.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    [Serializable]
    public struct ObscuredInt : IEquatable<ObscuredInt>
    {
        private readonly int value;

        private ObscuredInt(int value)
        {
            this.value = value;
        }

        public static implicit operator ObscuredInt(int value) { return new ObscuredInt(value); }
        public static implicit operator int(ObscuredInt value) { return value.value; }
        public static ObscuredInt operator ++(ObscuredInt input) { return new ObscuredInt(input.value + 1); }

        public bool Equals(ObscuredInt other) { return value == other.value; }
        public override bool Equals(object obj) { return obj is ObscuredInt o && Equals(o); }
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return value.ToString(); }
    }

    [Serializable]
    public struct ObscuredLong : IEquatable<ObscuredLong>
    {
        private readonly long value;

        private ObscuredLong(long value)
        {
            this.value = value;
        }

        /// <summary>
        /// This stub has no conversion back to long and no ++, unlike Anti-Cheat Toolkit's
        /// ObscuredLong, which has both.
        /// </summary>
        public static implicit operator ObscuredLong(long value) { return new ObscuredLong(value); }

        public bool Equals(ObscuredLong other) { return value == other.value; }
        public override bool Equals(object obj) { return obj is ObscuredLong o && Equals(o); }
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return value.ToString(); }
    }

    [Serializable]
    public struct ObscuredBool : IEquatable<ObscuredBool>
    {
        private readonly bool value;

        private ObscuredBool(bool value)
        {
            this.value = value;
        }

        public static implicit operator ObscuredBool(bool value) { return new ObscuredBool(value); }
        public static implicit operator bool(ObscuredBool value) { return value.value; }

        public bool Equals(ObscuredBool other) { return value == other.value; }
        public override bool Equals(object obj) { return obj is ObscuredBool o && Equals(o); }
        public override int GetHashCode() { return value.GetHashCode(); }
        public override string ToString() { return value.ToString(); }
    }
}
