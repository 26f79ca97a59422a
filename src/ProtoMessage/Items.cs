/*
 * Holds the schema descriptor for the ItemType enum so the protobuf runtime can map its values to
 * their names. The static constructor decodes the embedded descriptor bytes once and binds
 * ItemType as the only CLR type it describes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoMessage {

  /// <summary>Holder for reflection information generated from Items.proto</summary>
  public static partial class ItemsReflection {

    #region Descriptor
    /// <summary>File descriptor for Items.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ItemsReflection() {
      // Runs once per process, on first use of ItemsReflection; the bytes are the serialized
      // schema itself, not message data.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtJdGVtcy5wcm90bxIMUHJvdG9NZXNzYWdlKiEKCEl0ZW1UeXBlEggKBE5P",
            "TkZVGEMJCmbEMZGGO77HIQXbZpTtq0JmCp=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ProtoMessage.ItemType), }, null, null));
    }
    #endregion

  }
  #region Enums
  public enum ItemType {
    [pbr::OriginalName("NONE")] NONE = 0,
    /// <summary>
    /// No name is given to 1, so casting 1 to ItemType yields an unnamed value.
    /// </summary>
    [pbr::OriginalName("DIAMOND")] DIAMOND = 2,
  }

  #endregion
}

#endregion Designer generated code
