/*
 * Holds one artifact attribute record (attribute kind, nation and four integer parameters) and
 * converts it to and from a Thrift protocol through Read and Write. It can be built empty, with
 * attrtype set to None, or copied from a dorraVan.ArtifactProperty through the public setters. The
 * param1 setter and the artifact_buff getter share the private artifact_buff_ cache. The getter
 * fills that cache from dorraVan.RootData when it is empty. Every path that changes param1 (the
 * setter, the copy constructor and Read) empties the cache, so the next read looks the buff up
 * again.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace CalveZo
{
  ///<summary>
  /// 战棋单位 属性
  ///</summary>
  public class ArtifactProperty : TBase
  {
    /// <summary>
    /// Mirrors dorraVan.ArtifactProperty field for field, with the same ids 1-6 and I32 wire types,
    /// so either class can read what the other wrote.
    /// </summary>
    private dorraVan.ArtifactProperty.Attribute _attrtype;
    private dorraVan.Nation _nation;
    private int _param1;
    private int _param2;
    private int _param3;
    private int _param4;

    /// <summary>
    /// The number in TDataMember is the Thrift field id; Read and Write hard-code the same ids 1-6,
    /// so changing one here means changing both methods.
    /// </summary>
    [TDataMember(1)]
    public dorraVan.ArtifactProperty.Attribute attrtype
    {
      get
      {
        return _attrtype;
      }
      set
      {
        _attrtype = value;
      }
    }

    [TDataMember(2)]
    public dorraVan.Nation nation
    {
      get
      {
        return _nation;
      }
      set
      {
        _nation = value;
      }
    }

    [TDataMember(3)]
    public int param1
    {
      get
      {
        return _param1;
      }
      set
      {
        _param1 = value;
        // The cache is cleared even when the new value equals the old one, so the next
        // artifact_buff read always repeats the lookup.
        artifact_buff_ = null;
      }
    }

    [TDataMember(4)]
    public int param2
    {
      get
      {
        return _param2;
      }
      set
      {
        _param2 = value;
      }
    }

    [TDataMember(5)]
    public int param3
    {
      get
      {
        return _param3;
      }
      set
      {
        _param3 = value;
      }
    }

    [TDataMember(6)]
    public int param4
    {
      get
      {
        return _param4;
      }
      set
      {
        _param4 = value;
      }
    }


    public ArtifactProperty()
    {
      // Zero-initialised fields would already give None, which is 0; nation and param1-param4 keep
      // their zero defaults.
      _attrtype = dorraVan.ArtifactProperty.Attribute.None;
    }

    public ArtifactProperty(dorraVan.ArtifactProperty ap)
    {
	  // Copies go through the properties rather than the backing fields, so the param1 assignment
	  // also empties the buff cache; ap is dereferenced and must not be null.
	  this.attrtype = ap.attrtype;
	  this.nation = ap.nation;
	  this.param1 = ap.param1;
	  this.param2 = ap.param2;
	  this.param3 = ap.param3;
	  this.param4 = ap.param4;
    }


	/// <summary>
	/// Buff looked up by param1 and cached on first read. Setting param1 clears the cached value.
	/// </summary>
	private dorraVan.BuffInfo	artifact_buff_;
	public dorraVan.BuffInfo	artifact_buff{
		get {
			// A null result from the lookup is not remembered, so while RootData returns null
			// every read of artifact_buff calls it again.
			if(artifact_buff_ == null) {
				artifact_buff_ = dorraVan.RootData.GetArtifactBuffInfo(param1);
			}
			return artifact_buff_;
		}
		
	}

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      // Reads fields until the Stop marker; fields missing from the stream keep whatever value the
      // object already had, since nothing is reset first.
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // A field whose id matches but whose wire type is not I32 is skipped rather than read,
            // leaving the property unchanged.
            if (field.Type == TType.I32) {
              attrtype = (dorraVan.ArtifactProperty.Attribute)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              nation = (dorraVan.Nation)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              param1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              param2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              param3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              param4 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Ids other than 1-6 are skipped, so streams carrying extra fields still read without
          // error.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Always writes all six fields, including zero values. The ids and types here must stay in
    /// step with Read and with the dorraVan class.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ArtifactProperty");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "attrtype";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)attrtype);
      oprot.WriteFieldEnd();
      field.Name = "nation";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)nation);
      oprot.WriteFieldEnd();
      field.Name = "param1";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param1);
      oprot.WriteFieldEnd();
      field.Name = "param2";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param2);
      oprot.WriteFieldEnd();
      field.Name = "param3";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param3);
      oprot.WriteFieldEnd();
      field.Name = "param4";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(param4);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
