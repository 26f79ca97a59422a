/*
 * Builds the Protocol Buffers file descriptor for the daily-dungeon request and response messages
 * and their two enums, and exposes it through a read-only static property. The static constructor
 * joins an embedded Base64 text and decodes it to bytes. It then passes those bytes to
 * FileDescriptor.FromGeneratedCode, along with each CLR message type, its parser and its property
 * names, so that reflection can link descriptor fields to C# properties. Apart from this one
 * cached descriptor the class keeps no state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

    /// <summary>Holder for reflection information generated from DailyMessage.proto</summary>
    public static class DailyMessageReflection {

        #region Descriptor
        /// <summary>File descriptor for DailyMessage.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            // The runtime runs the static constructor before this getter is first reached, so the
            // field is already assigned. If building the descriptor threw, every access raises
            // TypeInitializationException instead of returning null.
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned once, in the static constructor, and never written again.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs at most once per application domain, before any static member of this class is
        /// first used.
        /// </summary>
        static DailyMessageReflection() {
            // The pieces are joined in order and then Base64-decoded into a serialized descriptor.
            // Editing, reordering or dropping a piece breaks decoding with a FormatException, or
            // makes FromGeneratedCode reject the bytes.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "ChJEYWlseU1lc3NhZ2UucHJvdG8SDFByb3RvTWVzc2FnZSIZChdSZXFfQ1Nf",
                    "SW50b0RhaWx5RHVuZ2VvbiKTAgoXUmVzX0NTX0ludG9EYWlseUR1bmdlb24S",
                    "FgoOZ29sZER1bmdlb25OdW0YASABKAUSGQoRZ29sZER1bmdlb25NYXhOdW0Y",
                    "AiABKAUSFgoOZ3Jvd0R1bmdlb25OdW0YAyABKAUSGQoRZ3Jvd0R1bmdlb25N",
                    "YXhOdW0YBCABKAUSFgoOaGVyb0R1bmdlb25OdW0YBSABKAUSGQoRaGVyb0R1",
                    "bmdlb25NYXhOdW0YBiABKAUSFAoMaXNCb3hMZXZlbFVwGAcgASgIEhQKDGxh",
                    "c3RCb3hMZXZlbBgIIAEoBRIQCghib3hMZXZlbBgJIAEoBRIRCglyZXNldFRp",
                    "bWUYCiABKAMSDgoGYnV5TnVtGAsgASgFIlEKHVJlcV9DU19JbnRvRGFpbHlE",
                    "dW5nZW9uQmF0dGxlEjAKC2R1bmdlb25UeXBlGAEgASgOMhsuUHJvdG9NZXNz",
                    "YWdlLkRhaWx5VHlwZUVudW0iRgoSUmVxX0NTX0J1eURhaWx5TnVtEjAKC2R1",
                    "bmdlb25UeXBlGAEgASgOMhsuUHJvdG9NZXNzYWdlLkRhaWx5VHlwZUVudW0i",
                    "ZwoSUmVzX0NTX0J1eURhaWx5TnVtEjAKC2R1bmdlb25UeXBlGAEgASgOMhsu",
                    "UHJvdG9NZXNzYWdlLkRhaWx5VHlwZUVudW0SDgoGbWF4TnVtGAIgASgFEg8K",
                    "B2ludG9OdW0YAyABKAUiFQoTUmVxX0NTX0RhaWx5RHVuZ2VvbiJUChNSZXNf",
                    "Q1NfRGFpbHlEdW5nZW9uEhIKCmdvbGRfZmlyc3QYASABKAgSFAoMZW5lcmd5",
                    "X2ZpcnN0GAIgASgIEhMKC2VxdWlwX2ZpcnN0GAMgASgIIjQKEERhaWx5RHVu",
                    "Z2VvbkluZm8SEAoIaGFyZG5lc3MYASABKAUSDgoGdW5Mb2NrGAIgASgIImoK",
                    "IVJlcV9DU19JbnRvRGFpbHlEdW5nZW9uQmF0dGxlX05FVxIzCgtkdW5nZW9u",
                    "VHlwZRgBIAEoDjIeLlByb3RvTWVzc2FnZS5OZXdEYWlseVR5cGVFbnVtEhAK",
                    "CGhhcmRuZXNzGAIgASgFIjEKIVJlc19DU19JbnRvRGFpbHlEdW5nZW9uQmF0",
                    "dGxlX05FVxIMCgRjb2RlGAEgASgFKkUKDURhaWx5VHlwZUVudW0SEAoMR09M",
                    "RF9EVU5HRU9OEAASEAoMR1JPV19EVU5HRU9OEAESEAoMSEVST19EVU5HRU9O",
                    "EAIqMwoQTmV3RGFpbHlUeXBlRW51bRIICgRHT0xEEAASCgoGRU5FUkdZEAES",
                    "CQoFRVFVSVAQAkIrChtjb20uc2FuZFRvd2VyLm1lc3NhZ2UuZGFpbHlCDERh",
                    "aWx5TWVzc2FnZWIGcHJvdG8z"));
            // The empty array means the descriptor imports no other files. The enum types and
            // message entries are matched by position to the declarations inside the descriptor,
            // so their order must not change. Each name array lists properties in field order:
            // Res_CS_BuyDailyNum gives DungeonType, MaxNum and IntoNum for its first, second and
            // third fields. A null name array, as for Req_CS_IntoDailyDungeon and
            // Req_CS_DailyDungeon, marks a message with no fields. The trailing nulls mean no
            // oneofs, nested enums or nested messages.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(new[] { typeof(global::ProtoMessage.DailyTypeEnum), typeof(global::ProtoMessage.NewDailyTypeEnum), }, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_IntoDailyDungeon), global::ProtoMessage.Req_CS_IntoDailyDungeon.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_IntoDailyDungeon), global::ProtoMessage.Res_CS_IntoDailyDungeon.Parser, new[]{ "GoldDungeonNum", "GoldDungeonMaxNum", "GrowDungeonNum", "GrowDungeonMaxNum", "HeroDungeonNum", "HeroDungeonMaxNum", "IsBoxLevelUp", "LastBoxLevel", "BoxLevel", "ResetTime", "BuyNum" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_IntoDailyDungeonBattle), global::ProtoMessage.Req_CS_IntoDailyDungeonBattle.Parser, new[]{ "DungeonType" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_BuyDailyNum), global::ProtoMessage.Req_CS_BuyDailyNum.Parser, new[]{ "DungeonType" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_BuyDailyNum), global::ProtoMessage.Res_CS_BuyDailyNum.Parser, new[]{ "DungeonType", "MaxNum", "IntoNum" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_DailyDungeon), global::ProtoMessage.Req_CS_DailyDungeon.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_DailyDungeon), global::ProtoMessage.Res_CS_DailyDungeon.Parser, new[]{ "GoldFirst", "EnergyFirst", "EquipFirst" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.DailyDungeonInfo), global::ProtoMessage.DailyDungeonInfo.Parser, new[]{ "Hardness", "UnLock" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Req_CS_IntoDailyDungeonBattle_NEW), global::ProtoMessage.Req_CS_IntoDailyDungeonBattle_NEW.Parser, new[]{ "DungeonType", "Hardness" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::ProtoMessage.Res_CS_IntoDailyDungeonBattle_NEW), global::ProtoMessage.Res_CS_IntoDailyDungeonBattle_NEW.Parser, new[]{ "Code" }, null, null, null)
                }));
        }
        #endregion

    }
    #region Messages

    #endregion
}

#endregion Designer generated code
