/*
 * Carries one download's url, size, a two-state Type flag and a tag name as a Thrift struct. Read
 * walks the incoming fields by ID into the properties, skipping unknown IDs and fields whose wire
 * type does not match. Write emits the same IDs back, leaving out the two strings when they are
 * null.
 */
using System;
using System.Linq;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace CalveZo
{
  public class DownloadFileInfo : TBase
  {
    private string _url;
    private int _size;
    /// <summary>
    /// Held as the enum but sent on the wire as a plain I32, field 3.
    /// </summary>
    private DownloadFileInfo.Type _type;
    private string _tagname;

    [TDataMember(1)]
    public string url
    {
      get
      {
        return _url;
      }
      set
      {
        _url = value;
      }
    }

    [TDataMember(2)]
    public int size
    {
      get
      {
        return _size;
      }
      set
      {
        _size = value;
      }
    }

    [TDataMember(3)]
    public DownloadFileInfo.Type type
    {
      get
      {
        return _type;
      }
      set
      {
        _type = value;
      }
    }

    [TDataMember(4)]
    public string tagname
    {
      get
      {
        return _tagname;
      }
      set
      {
        _tagname = value;
      }
    }

    /// <summary>
    /// Nothing is reset before reading, so a field absent from the message keeps whatever value
    /// this instance already had.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.String) {
              url = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              size = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              // The cast keeps whatever integer arrives, so a value other than 0 or 1 survives a
              // read and write round trip unchanged.
              type = (DownloadFileInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.String) {
              tagname = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("DownloadFileInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null url is simply not sent; a reader then leaves its own url as it was.
      if (url != null) {
        field.Name = "url";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(url);
        oprot.WriteFieldEnd();
      }
      // size and type are always written, so a default 0 or kNone is sent explicitly rather than
      // omitted.
      field.Name = "size";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(size);
      oprot.WriteFieldEnd();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      if (tagname != null) {
        field.Name = "tagname";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(tagname);
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the field list and is what breaks the loop in Read.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public DownloadFileInfo() {
    }

    /// <summary>
    /// The members take the implicit values 0 and 1, which are the integers carried in field 3.
    /// </summary>
    public enum Type {
      kNone, 
      kLoading, 
    }
  }
}
