/*
 * Writes and reads a TBase of unknown concrete type by wrapping it in a two-field struct: field 1
 * holds the class id from the object's TDataClass attribute as an I16, field 2 holds the object
 * itself. ReadTBase reads the id first, then Create turns it into a fresh instance whose own Read
 * consumes field 2. An object whose type has no id, an id Create does not list, or a null object
 * all come back as null.
 */
using Thrift.Protocol;
using System;
public class tauto_serializer
{
    /// <summary>
    /// Each case must give the id that type's TDataClass attribute carries, as case 6 does for
    /// Cmd_Buff's TDataClass(6); case order does not matter.
    /// </summary>
    private static TBase Create(int clsid)
    {
        switch (clsid)
        {
            case 11:
                return new CalveZo.CityOnlineRoom_UserMove();
            case 12:
                return new CalveZo.CityOnlineRoom_PointOccupy();
            case 13:
                return new CalveZo.CityOnlineRoom_UserLeave();
            case 14:
                return new CalveZo.CityOnlineRoom_UserDead();
            case 15:
                return new CalveZo.CityOnlineRoom_PointUpdate();
            case 1:
                return new dorraVan.Cmd_InitPlayer();
            case 2:
                return new dorraVan.Cmd_InitMonster();
            case 3:
                return new dorraVan.Cmd_Mark();
            case 4:
                return new dorraVan.Cmd_Attack();
            case 7:
                return new dorraVan.Cmd_HorseAttack();
            case 5:
                return new dorraVan.Cmd_Reloc();
            case 6:
                return new dorraVan.Cmd_Buff();
            default:
                return null;
        }
    }

    public static TBase ReadTBase(TProtocol iprot)
    {
        iprot.ReadStructBegin();
        // 0 means no id seen yet; the object field is only acted on once a positive id has
        // arrived.
        int clsid = 0;
        TBase obj = null;
        while (true)
        {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
                break;
            }

            // Order matters: if field 2 came before field 1, clsid would still be 0 and the object
            // would be skipped, which is why WriteTBase writes the id first.
            if (field.Type == TType.I16 && field.ID == 1)
            {
                // ReadI16 widens to int, so a negative id stays negative and fails the clsid > 0
                // check.
                clsid = iprot.ReadI16();
            }
            else if (field.Type == TType.Struct && field.ID == 2 && clsid > 0)
            {
                // If Create returns null for an id it does not know, the object field is skipped
                // and no object is produced for that id.
                obj = Create(clsid);
                if (obj != null)
                {
                    (obj).Read(iprot);
                }
                else
                {
                    // Skip consumes the unknown object so the next field is read from the right
                    // place.
                    TProtocolUtil.Skip(iprot, field.Type);
                }
            }
            else
            {
                TProtocolUtil.Skip(iprot, field.Type);
            }
        }
        iprot.ReadStructEnd();
        // Null when the wrapper was empty, held no positive id, or the id is not listed in Create.
        return obj;
    }

    public static void WriteTBase(TProtocol oprot, TBase o)
    {
        // The wrapper struct is written even for a null or id-less object, so every list entry
        // still takes one struct slot.
        oprot.WriteStructBegin(new TStruct("ReflectInfo"));

        if (o != null)
        {
            int clsid = 0;
            // Only attributes declared on the exact type are read, since inherit is false, so a
            // subclass without its own TDataClass gets id 0.
            Object[] clsIdarray = o.GetType().GetCustomAttributes(typeof(TDataClassAttribute), false);
            if (clsIdarray != null && clsIdarray.Length > 0)
            {
                clsid = ((TDataClassAttribute)clsIdarray[0]).ClsId;
            }

            // With id 0 only the Stop marker is written, which ReadTBase reads back as null.
            if (clsid > 0)
            {
                oprot.WriteFieldBegin(new TField("clsid", TType.I16, 1));
                // The cast to Int16 wraps ids above 32767: 40000 would be written as -25536 and
                // then rejected by ReadTBase's positive-id check.
                oprot.WriteI16((Int16)clsid);
                oprot.WriteFieldEnd();
                oprot.WriteFieldBegin(new TField("obj", TType.Struct, 2));
                (o).Write(oprot);
                oprot.WriteFieldEnd();
            }
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
    }
}
