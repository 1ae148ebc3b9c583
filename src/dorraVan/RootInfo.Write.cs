/*
 * Serializes a RootInfo instance into a Thrift protocol stream as one struct. The i32 version
 * field goes first, then every non-null collection field as a Thrift map or list, in ascending
 * field-ID order from 1 to 240. Each collection element is a nested struct that writes itself
 * through its own Write call on the same protocol, so the whole object graph flows through one
 * TProtocol depth first. A single TField instance is shared by every field block and rewritten
 * before each WriteFieldBegin. Each Begin call is closed by its matching End call before the next
 * field starts, and the struct ends with a field stop marker.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace dorraVan
{
  public partial class RootInfo : TBase
  {

    /// <summary>
    /// Produces no return value; its result is the sequence of calls pushed into oprot, which the
    /// protocol turns into bytes or tokens on its transport. Null collections are skipped, so a
    /// reader sees only the fields that were set, while an empty collection is still written with a
    /// count of zero. Any exception from the protocol or from a nested Write propagates straight
    /// out of this method, and whatever was already pushed to the transport stays there, because
    /// nothing here catches or rolls back.
    /// </summary>
    public override void Write(TProtocol oprot) {
      // The struct name passed here is metadata for the protocol. The binary and compact Thrift
      // protocols put no struct name on the wire, so renaming it leaves their output unchanged.
      TStruct struc = new TStruct("RootInfo");
      oprot.WriteStructBegin(struc);
      // One TField object is reused for every field below. Each block sets Name, Type and ID
      // before WriteFieldBegin, so a block that left one of them unset would inherit the value
      // from the previous block.
      TField field = new TField();
      // Version is written unconditionally because it is an int and cannot be null. An unassigned
      // value still goes out as field 1 with the value 0.
      field.Name = "version";
      field.Type = TType.I32;
      field.ID = 1;
      // A field header carries the type and the ID. The binary and compact protocols omit Name, so
      // a reader that expects ID 1 as I32 depends on both staying as they are, while Name could
      // change without touching those encodings.
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(this.version);
      oprot.WriteFieldEnd();
      // From here on every collection is optional. A null reference skips the whole block and the
      // field is absent from the output. A non-null but empty collection still writes a field
      // header, a map header with count 0, and both closing calls.
      if (this._skills != null) {
        field.Name = "skills";
        field.Type = TType.Map;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        // The map header fixes key type I32, value type Struct and the entry count before any
        // entry is written. For two skills the stream holds the header with count 2, then key,
        // struct, key, struct. Count is taken once, before the loop, so the collection must not
        // change while it is being written.
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._skills.Count));
        // Entries go out in whatever order the collection enumerates its keys, which need not be
        // sorted. Each value is then fetched back by its key, costing one lookup per entry.
        foreach (int _iter17 in this._skills.Keys) {
          // The key precedes its value in the stream. A reader pairs them purely by position, so
          // these two writes must stay together and in this order.
          oprot.WriteI32(_iter17);
          SkillInfo _iter18 = this._skills[_iter17];
          // The value writes itself as a complete nested struct, including its own field stop,
          // which is how a reader knows where one entry ends and the next key begins. Values are
          // expected to be non-null, since Write is called on the looked-up value directly.
          _iter18.Write(oprot);
        }
        // WriteMapEnd must precede WriteFieldEnd so that nesting closes innermost first. Protocols
        // such as the JSON one track maps and fields as nested contexts and rely on this order.
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // passiveSkills is field 3, again an I32-keyed map of structs. Its value type
      // PassiveSkillInfo is separate from the SkillInfo used by field 2, so each map delegates to
      // a different Write.
      if (this._passiveSkills != null) {
        field.Name = "passiveSkills";
        field.Type = TType.Map;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        // Two passive skills with keys 7 and 9 would produce a header with count 2, followed by 7,
        // its struct, 9, its struct.
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._passiveSkills.Count));
        foreach (int _iter19 in this._passiveSkills.Keys) {
          oprot.WriteI32(_iter19);
          PassiveSkillInfo _iter20 = this._passiveSkills[_iter19];
          _iter20.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // skillLevelCost takes ID 4, the last of the low block. The next field jumps to ID 11, and
      // IDs 5 to 10 are not written by this method.
      if (this._skillLevelCost != null) {
        field.Name = "skillLevelCost";
        field.Type = TType.Map;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._skillLevelCost.Count));
        foreach (int _iter21 in this._skillLevelCost.Keys) {
          oprot.WriteI32(_iter21);
          SkillLevelCost _iter22 = this._skillLevelCost[_iter21];
          _iter22.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // roles is field 11 and maps int keys to RoleInfo values. Like the maps before it, the field
      // header's Type is Map so that it agrees with the WriteMapBegin that follows.
      if (this._roles != null) {
        field.Name = "roles";
        field.Type = TType.Map;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._roles.Count));
        foreach (int _iter23 in this._roles.Keys) {
          oprot.WriteI32(_iter23);
          RoleInfo _iter24 = this._roles[_iter23];
          _iter24.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // roleStarExtras is the first list field. A list header carries only the element type Struct
      // and the count, with no keys, so only position in the list distinguishes one element from
      // another on the wire.
      if (this._roleStarExtras != null) {
        field.Name = "roleStarExtras";
        field.Type = TType.List;
        field.ID = 12;
        oprot.WriteFieldBegin(field);
        // For three extras the stream holds the list header with count 3, followed by three nested
        // structs and the list end.
        oprot.WriteListBegin(new TList(TType.Struct, this._roleStarExtras.Count));
        // Elements are written in the list's enumeration order. Each one yields exactly one nested
        // struct, matching the count declared by WriteListBegin.
        foreach (RoleStarExtra _iter25 in this._roleStarExtras)
        {
          _iter25.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // roleTitles at ID 13 returns to the map layout. The shared TField's Type must go back from
      // List to Map here, which is why every block sets it again.
      if (this.roleTitles != null) {
        field.Name = "roleTitles";
        field.Type = TType.Map;
        field.ID = 13;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.roleTitles.Count));
        foreach (int _iter26 in this.roleTitles.Keys) {
          oprot.WriteI32(_iter26);
          RoleTitle _iter27 = this.roleTitles[_iter26];
          _iter27.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // roleRelations is field 14. Its int keys are written with WriteI32, so any int value
      // round-trips unchanged, negative ones included.
      if (this.roleRelations != null) {
        field.Name = "roleRelations";
        field.Type = TType.Map;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.roleRelations.Count));
        foreach (int _iter28 in this.roleRelations.Keys) {
          oprot.WriteI32(_iter28);
          RoleRelation _iter29 = this.roleRelations[_iter28];
          _iter29.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // experienceInfos is ID 15 and writes ExperienceInfo values. As with every map here, the key
      // and value types in the TMap header describe each of the entries that follow.
      if (this._experienceInfos != null) {
        field.Name = "experienceInfos";
        field.Type = TType.Map;
        field.ID = 15;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._experienceInfos.Count));
        foreach (int _iter30 in this._experienceInfos.Keys) {
          oprot.WriteI32(_iter30);
          ExperienceInfo _iter31 = this._experienceInfos[_iter30];
          _iter31.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // roleDescs takes ID 16, and the next field skips to 18, so ID 17 is not used by this
      // writer.
      if (this._roleDescs != null) {
        field.Name = "roleDescs";
        field.Type = TType.Map;
        field.ID = 16;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._roleDescs.Count));
        foreach (int _iter32 in this._roleDescs.Keys) {
          oprot.WriteI32(_iter32);
          RoleDesc _iter33 = this._roleDescs[_iter32];
          _iter33.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // equipBasics opens the equipment fields at ID 18. Each EquipBasic value is serialized
      // directly after its int key.
      if (this._equipBasics != null) {
        field.Name = "equipBasics";
        field.Type = TType.Map;
        field.ID = 18;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._equipBasics.Count));
        foreach (int _iter34 in this._equipBasics.Keys) {
          oprot.WriteI32(_iter34);
          EquipBasic _iter35 = this._equipBasics[_iter34];
          _iter35.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // equipSmithingCost is field 19. Its Count is read once for the header, and the loop then
      // writes exactly that many key and value pairs.
      if (this._equipSmithingCost != null) {
        field.Name = "equipSmithingCost";
        field.Type = TType.Map;
        field.ID = 19;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._equipSmithingCost.Count));
        foreach (int _iter36 in this._equipSmithingCost.Keys) {
          oprot.WriteI32(_iter36);
          EquipSmithingCost _iter37 = this._equipSmithingCost[_iter36];
          _iter37.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // equipSmithingAddition is ID 20 and holds EquipSmithingAddition structs under int keys. If
      // it is null, the stream goes straight from field 19 to field 21.
      if (this._equipSmithingAddition != null) {
        field.Name = "equipSmithingAddition";
        field.Type = TType.Map;
        field.ID = 20;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._equipSmithingAddition.Count));
        foreach (int _iter38 in this._equipSmithingAddition.Keys) {
          oprot.WriteI32(_iter38);
          EquipSmithingAddition _iter39 = this._equipSmithingAddition[_iter38];
          _iter39.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // equipStrength is field 21. Field IDs keep rising block by block, so the fields that are
      // emitted appear in ascending ID order in the stream.
      if (this._equipStrength != null) {
        field.Name = "equipStrength";
        field.Type = TType.Map;
        field.ID = 21;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._equipStrength.Count));
        foreach (int _iter40 in this._equipStrength.Keys) {
          oprot.WriteI32(_iter40);
          EquipStrength _iter41 = this._equipStrength[_iter40];
          _iter41.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // equipStrengthCost is ID 22 and maps int keys to EquipStrengthCost values. An empty map
      // still costs a field header and a zero-count map header.
      if (this.equipStrengthCost != null) {
        field.Name = "equipStrengthCost";
        field.Type = TType.Map;
        field.ID = 22;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.equipStrengthCost.Count));
        foreach (int _iter42 in this.equipStrengthCost.Keys) {
          oprot.WriteI32(_iter42);
          EquipStrengthCost _iter43 = this.equipStrengthCost[_iter42];
          _iter43.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // equipStrengthAddition takes ID 23. A null map here leaves a gap between fields 22 and 24
      // in the output, which the field-ID scheme allows because every field carries its own ID.
      if (this.equipStrengthAddition != null) {
        field.Name = "equipStrengthAddition";
        field.Type = TType.Map;
        field.ID = 23;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.equipStrengthAddition.Count));
        foreach (int _iter44 in this.equipStrengthAddition.Keys) {
          oprot.WriteI32(_iter44);
          EquipStrengthAddition _iter45 = this.equipStrengthAddition[_iter44];
          _iter45.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // equipSuit is field 24 and writes EquipSuit values keyed by int, one key and nested struct
      // per entry.
      if (this.equipSuit != null) {
        field.Name = "equipSuit";
        field.Type = TType.Map;
        field.ID = 24;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.equipSuit.Count));
        foreach (int _iter46 in this.equipSuit.Keys) {
          oprot.WriteI32(_iter46);
          EquipSuit _iter47 = this.equipSuit[_iter46];
          _iter47.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // equipJewelConfig switches back to a list at ID 25. The Type must be set to List here
      // because the previous block left the shared TField set to Map.
      if (this.equipJewelConfig != null) {
        field.Name = "equipJewelConfig";
        field.Type = TType.List;
        field.ID = 25;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.equipJewelConfig.Count));
        foreach (EquipJewelConfig _iter48 in this.equipJewelConfig)
        {
          _iter48.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // equipSmithingJewelLevelConfig is ID 26, a list of EquipSmithingJewelLevelConfig elements.
      // The IDs then jump to 31.
      if (this.equipSmithingJewelLevelConfig != null) {
        field.Name = "equipSmithingJewelLevelConfig";
        field.Type = TType.List;
        field.ID = 26;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.equipSmithingJewelLevelConfig.Count));
        foreach (EquipSmithingJewelLevelConfig _iter49 in this.equipSmithingJewelLevelConfig)
        {
          _iter49.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // buffs is field 31, an I32-keyed map of BuffInfo. The same value type is used again by
      // artifact_buffs at ID 205, so a change to BuffInfo's own Write alters both fields.
      if (this._buffs != null) {
        field.Name = "buffs";
        field.Type = TType.Map;
        field.ID = 31;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._buffs.Count));
        foreach (int _iter50 in this._buffs.Keys) {
          oprot.WriteI32(_iter50);
          BuffInfo _iter51 = this._buffs[_iter50];
          _iter51.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // enemys is ID 41, after a gap from 32 to 40. Its EnemyInfo values share their type with
      // dailyEnemy at ID 175.
      if (this._enemys != null) {
        field.Name = "enemys";
        field.Type = TType.Map;
        field.ID = 41;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._enemys.Count));
        foreach (int _iter52 in this._enemys.Keys) {
          oprot.WriteI32(_iter52);
          EnemyInfo _iter53 = this._enemys[_iter52];
          _iter53.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // costs is field 45 and maps int keys to CostInfo structs. IDs 42 to 44 are not used.
      if (this._costs != null) {
        field.Name = "costs";
        field.Type = TType.Map;
        field.ID = 45;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._costs.Count));
        foreach (int _iter54 in this._costs.Keys) {
          oprot.WriteI32(_iter54);
          CostInfo _iter55 = this._costs[_iter54];
          _iter55.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // items is field 46. Each ItemInfo is written as a nested struct directly after its key.
      if (this._items != null) {
        field.Name = "items";
        field.Type = TType.Map;
        field.ID = 46;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._items.Count));
        foreach (int _iter56 in this._items.Keys) {
          oprot.WriteI32(_iter56);
          ItemInfo _iter57 = this._items[_iter56];
          _iter57.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // boxes is ID 47 and writes BoxInfo values. ID 48 is not used, and drops follows at 49.
      if (this._boxes != null) {
        field.Name = "boxes";
        field.Type = TType.Map;
        field.ID = 47;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._boxes.Count));
        foreach (int _iter58 in this._boxes.Keys) {
          oprot.WriteI32(_iter58);
          BoxInfo _iter59 = this._boxes[_iter58];
          _iter59.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // drops is field 49 with DropInfo values. drawcards at ID 50 uses the same DropInfo type, so
      // two maps are written with identical entry layouts.
      if (this._drops != null) {
        field.Name = "drops";
        field.Type = TType.Map;
        field.ID = 49;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._drops.Count));
        foreach (int _iter60 in this._drops.Keys) {
          oprot.WriteI32(_iter60);
          DropInfo _iter61 = this._drops[_iter60];
          _iter61.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // drawcards differs from drops only in ID, name and source collection. Because the element
      // layout is identical, the ID alone tells the two apart on the wire.
      if (this._drawcards != null) {
        field.Name = "drawcards";
        field.Type = TType.Map;
        field.ID = 50;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._drawcards.Count));
        foreach (int _iter62 in this._drawcards.Keys) {
          oprot.WriteI32(_iter62);
          DropInfo _iter63 = this._drawcards[_iter62];
          _iter63.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // dialogs is a list at ID 51. Unlike the maps, its entries carry no key, so only their
      // position in the list distinguishes them on the wire.
      if (this._dialogs != null) {
        field.Name = "dialogs";
        field.Type = TType.List;
        field.ID = 51;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this._dialogs.Count));
        foreach (DialogInfo _iter64 in this._dialogs)
        {
          _iter64.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // contents is ID 52, a list of DialogContent written in enumeration order. The IDs then skip
      // to 61.
      if (this._contents != null) {
        field.Name = "contents";
        field.Type = TType.List;
        field.ID = 52;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this._contents.Count));
        foreach (DialogContent _iter65 in this._contents)
        {
          _iter65.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // client_parameters is the first map keyed by strings. The TMap header declares TType.String
      // keys, and each key goes through WriteString, which the binary protocol encodes as a length
      // prefix followed by UTF-8 bytes.
      if (this.client_parameters != null) {
        field.Name = "client_parameters";
        field.Type = TType.Map;
        field.ID = 61;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.String, TType.Struct, this.client_parameters.Count));
        foreach (string _iter66 in this.client_parameters.Keys) {
          // The key written here must match the String key type in the header. A reader that
          // decodes entries by that header would otherwise misread every entry.
          oprot.WriteString(_iter66);
          Parameter _iter67 = this.client_parameters[_iter66];
          _iter67.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // server_parameters is ID 62 and has the same string-keyed layout with Parameter values as
      // field 61.
      if (this.server_parameters != null) {
        field.Name = "server_parameters";
        field.Type = TType.Map;
        field.ID = 62;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.String, TType.Struct, this.server_parameters.Count));
        foreach (string _iter68 in this.server_parameters.Keys) {
          oprot.WriteString(_iter68);
          Parameter _iter69 = this.server_parameters[_iter68];
          _iter69.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // common_parameters completes the trio at ID 63. All three parameter maps share the
      // Parameter value type and differ only in ID, name and source collection.
      if (this.common_parameters != null) {
        field.Name = "common_parameters";
        field.Type = TType.Map;
        field.ID = 63;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.String, TType.Struct, this.common_parameters.Count));
        foreach (string _iter70 in this.common_parameters.Keys) {
          oprot.WriteString(_iter70);
          Parameter _iter71 = this.common_parameters[_iter70];
          _iter71.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // commonStages opens the stage fields at ID 71 and returns to int keys, so the header's key
      // type goes back to TType.I32.
      if (this._commonStages != null) {
        field.Name = "commonStages";
        field.Type = TType.Map;
        field.ID = 71;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._commonStages.Count));
        foreach (int _iter72 in this._commonStages.Keys) {
          oprot.WriteI32(_iter72);
          CommonStage _iter73 = this._commonStages[_iter72];
          _iter73.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // chapterDesc is field 72 and writes ChapterDesc values keyed by int. A map of five chapters
      // emits a count of 5 followed by five key and struct pairs.
      if (this._chapterDesc != null) {
        field.Name = "chapterDesc";
        field.Type = TType.Map;
        field.ID = 72;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._chapterDesc.Count));
        foreach (int _iter74 in this._chapterDesc.Keys) {
          oprot.WriteI32(_iter74);
          ChapterDesc _iter75 = this._chapterDesc[_iter74];
          _iter75.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // cityDesc is field 73 with CityDesc structs. The block has the same shape as its
      // neighbours, differing only in ID, name, value type and source.
      if (this._cityDesc != null) {
        field.Name = "cityDesc";
        field.Type = TType.Map;
        field.ID = 73;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._cityDesc.Count));
        foreach (int _iter76 in this._cityDesc.Keys) {
          oprot.WriteI32(_iter76);
          CityDesc _iter77 = this._cityDesc[_iter76];
          _iter77.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // storyStages is ID 74 and maps int keys to StoryStage values.
      if (this._storyStages != null) {
        field.Name = "storyStages";
        field.Type = TType.Map;
        field.ID = 74;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._storyStages.Count));
        foreach (int _iter78 in this._storyStages.Keys) {
          oprot.WriteI32(_iter78);
          StoryStage _iter79 = this._storyStages[_iter78];
          _iter79.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // storyDesc takes ID 75. A null map omits it, so a reader sees a field that is not present
      // rather than one that is empty.
      if (this._storyDesc != null) {
        field.Name = "storyDesc";
        field.Type = TType.Map;
        field.ID = 75;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._storyDesc.Count));
        foreach (int _iter80 in this._storyDesc.Keys) {
          oprot.WriteI32(_iter80);
          StoryDesc _iter81 = this._storyDesc[_iter80];
          _iter81.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // storyDrop is field 76 with StoryDrop values, each written key first and value second.
      if (this.storyDrop != null) {
        field.Name = "storyDrop";
        field.Type = TType.Map;
        field.ID = 76;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.storyDrop.Count));
        foreach (int _iter82 in this.storyDrop.Keys) {
          oprot.WriteI32(_iter82);
          StoryDrop _iter83 = this.storyDrop[_iter82];
          _iter83.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // monsterStages is ID 77 and serializes MonsterStage structs under int keys.
      if (this._monsterStages != null) {
        field.Name = "monsterStages";
        field.Type = TType.Map;
        field.ID = 77;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._monsterStages.Count));
        foreach (int _iter84 in this._monsterStages.Keys) {
          oprot.WriteI32(_iter84);
          MonsterStage _iter85 = this._monsterStages[_iter84];
          _iter85.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // stageBattleInfos is ID 78, a list rather than a map, so both the field Type and the header
      // switch to the list forms before any element is written.
      if (this._stageBattleInfos != null) {
        field.Name = "stageBattleInfos";
        field.Type = TType.List;
        field.ID = 78;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this._stageBattleInfos.Count));
        foreach (StageBattleInfo _iter86 in this._stageBattleInfos)
        {
          _iter86.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // stageDescs returns to a map at ID 79, setting the shared TField's Type back to Map.
      if (this._stageDescs != null) {
        field.Name = "stageDescs";
        field.Type = TType.Map;
        field.ID = 79;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._stageDescs.Count));
        foreach (int _iter87 in this._stageDescs.Keys) {
          oprot.WriteI32(_iter87);
          StageDesc _iter88 = this._stageDescs[_iter87];
          _iter88.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // talentTree is field 80 and writes TalentTree values keyed by int.
      if (this._talentTree != null) {
        field.Name = "talentTree";
        field.Type = TType.Map;
        field.ID = 80;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._talentTree.Count));
        foreach (int _iter89 in this._talentTree.Keys) {
          oprot.WriteI32(_iter89);
          TalentTree _iter90 = this._talentTree[_iter89];
          _iter90.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // talentGrow is field 81 with TalentGrow values keyed by int.
      if (this._talentGrow != null) {
        field.Name = "talentGrow";
        field.Type = TType.Map;
        field.ID = 81;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._talentGrow.Count));
        foreach (int _iter91 in this._talentGrow.Keys) {
          oprot.WriteI32(_iter91);
          TalentGrow _iter92 = this._talentGrow[_iter91];
          _iter92.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // accessoryBasics starts the accessory fields at ID 82, which run without gaps through 87.
      if (this.accessoryBasics != null) {
        field.Name = "accessoryBasics";
        field.Type = TType.Map;
        field.ID = 82;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.accessoryBasics.Count));
        foreach (int _iter93 in this.accessoryBasics.Keys) {
          oprot.WriteI32(_iter93);
          AccessoryBasics _iter94 = this.accessoryBasics[_iter93];
          _iter94.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // accSmithingCost is field 83. It follows the same key-then-struct layout as
      // equipSmithingCost at 19, but with its own AccSmithingCost value type.
      if (this.accSmithingCost != null) {
        field.Name = "accSmithingCost";
        field.Type = TType.Map;
        field.ID = 83;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.accSmithingCost.Count));
        foreach (int _iter95 in this.accSmithingCost.Keys) {
          oprot.WriteI32(_iter95);
          AccSmithingCost _iter96 = this.accSmithingCost[_iter95];
          _iter96.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // accSmithingAddition is field 84, an int-keyed map of AccSmithingAddition structs.
      if (this.accSmithingAddition != null) {
        field.Name = "accSmithingAddition";
        field.Type = TType.Map;
        field.ID = 84;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.accSmithingAddition.Count));
        foreach (int _iter97 in this.accSmithingAddition.Keys) {
          oprot.WriteI32(_iter97);
          AccSmithingAddition _iter98 = this.accSmithingAddition[_iter97];
          _iter98.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // accessoryStrength is ID 85 and maps int keys to AccessoryStrength structs.
      if (this.accessoryStrength != null) {
        field.Name = "accessoryStrength";
        field.Type = TType.Map;
        field.ID = 85;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.accessoryStrength.Count));
        foreach (int _iter99 in this.accessoryStrength.Keys) {
          oprot.WriteI32(_iter99);
          AccessoryStrength _iter100 = this.accessoryStrength[_iter99];
          _iter100.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // accStrengthCost is field 86, written with AccStrengthCost values.
      if (this.accStrengthCost != null) {
        field.Name = "accStrengthCost";
        field.Type = TType.Map;
        field.ID = 86;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.accStrengthCost.Count));
        foreach (int _iter101 in this.accStrengthCost.Keys) {
          oprot.WriteI32(_iter101);
          AccStrengthCost _iter102 = this.accStrengthCost[_iter101];
          _iter102.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // accStrengthAddition takes ID 87. ID 88 is skipped, and the shops begin at 89.
      if (this.accStrengthAddition != null) {
        field.Name = "accStrengthAddition";
        field.Type = TType.Map;
        field.ID = 87;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.accStrengthAddition.Count));
        foreach (int _iter103 in this.accStrengthAddition.Keys) {
          oprot.WriteI32(_iter103);
          AccStrengthAddition _iter104 = this.accStrengthAddition[_iter103];
          _iter104.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // gloryShop is field 89 and uses the ShopItem value type. That type is shared by
      // smeltingShop, battlecoinShop, ancientShop, armyShop, soulJadeShop, goldenBrickShop,
      // royaShop and horseShop, so ShopItem's Write shapes all of these fields.
      if (this.gloryShop != null) {
        field.Name = "gloryShop";
        field.Type = TType.Map;
        field.ID = 89;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.gloryShop.Count));
        foreach (int _iter105 in this.gloryShop.Keys) {
          oprot.WriteI32(_iter105);
          ShopItem _iter106 = this.gloryShop[_iter105];
          _iter106.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // smeltingShop is ID 90 and writes ShopItem entries with the same layout as gloryShop. Only
      // the field ID separates them in the stream.
      if (this.smeltingShop != null) {
        field.Name = "smeltingShop";
        field.Type = TType.Map;
        field.ID = 90;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.smeltingShop.Count));
        foreach (int _iter107 in this.smeltingShop.Keys) {
          oprot.WriteI32(_iter107);
          ShopItem _iter108 = this.smeltingShop[_iter107];
          _iter108.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // battlecoinShop is field 91, another ShopItem map keyed by int.
      if (this.battlecoinShop != null) {
        field.Name = "battlecoinShop";
        field.Type = TType.Map;
        field.ID = 91;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.battlecoinShop.Count));
        foreach (int _iter109 in this.battlecoinShop.Keys) {
          oprot.WriteI32(_iter109);
          ShopItem _iter110 = this.battlecoinShop[_iter109];
          _iter110.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // ancientShop is ID 92 and completes this run of four consecutive ShopItem maps.
      if (this.ancientShop != null) {
        field.Name = "ancientShop";
        field.Type = TType.Map;
        field.ID = 92;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.ancientShop.Count));
        foreach (int _iter111 in this.ancientShop.Keys) {
          oprot.WriteI32(_iter111);
          ShopItem _iter112 = this.ancientShop[_iter111];
          _iter112.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // cityOnlineDesc is field 93 and holds CityOnlineDesc values.
      if (this.cityOnlineDesc != null) {
        field.Name = "cityOnlineDesc";
        field.Type = TType.Map;
        field.ID = 93;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.cityOnlineDesc.Count));
        foreach (int _iter113 in this.cityOnlineDesc.Keys) {
          oprot.WriteI32(_iter113);
          CityOnlineDesc _iter114 = this.cityOnlineDesc[_iter113];
          _iter114.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // cityOnlinePointInfo is field 94, with CityOnlinePointInfo values keyed by int.
      if (this.cityOnlinePointInfo != null) {
        field.Name = "cityOnlinePointInfo";
        field.Type = TType.Map;
        field.ID = 94;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.cityOnlinePointInfo.Count));
        foreach (int _iter115 in this.cityOnlinePointInfo.Keys) {
          oprot.WriteI32(_iter115);
          CityOnlinePointInfo _iter116 = this.cityOnlinePointInfo[_iter115];
          _iter116.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // monsters is ID 95 and begins the monster fields, which run through 99.
      if (this._monsters != null) {
        field.Name = "monsters";
        field.Type = TType.Map;
        field.ID = 95;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._monsters.Count));
        foreach (int _iter117 in this._monsters.Keys) {
          oprot.WriteI32(_iter117);
          Monster _iter118 = this._monsters[_iter117];
          _iter118.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // monsterSkill is field 96, an int-keyed map of MonsterSkill.
      if (this._monsterSkill != null) {
        field.Name = "monsterSkill";
        field.Type = TType.Map;
        field.ID = 96;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._monsterSkill.Count));
        foreach (int _iter119 in this._monsterSkill.Keys) {
          oprot.WriteI32(_iter119);
          MonsterSkill _iter120 = this._monsterSkill[_iter119];
          _iter120.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // monsterSkillCost is ID 97 and maps int keys to MonsterSkillCost structs.
      if (this._monsterSkillCost != null) {
        field.Name = "monsterSkillCost";
        field.Type = TType.Map;
        field.ID = 97;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._monsterSkillCost.Count));
        foreach (int _iter121 in this._monsterSkillCost.Keys) {
          oprot.WriteI32(_iter121);
          MonsterSkillCost _iter122 = this._monsterSkillCost[_iter121];
          _iter122.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // monsterDevelopLimit is a list at ID 98 placed between maps. The shared TField flips from
      // Map to List here and back to Map for field 99.
      if (this._monsterDevelopLimit != null) {
        field.Name = "monsterDevelopLimit";
        field.Type = TType.List;
        field.ID = 98;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this._monsterDevelopLimit.Count));
        foreach (MonsterDevelopLimit _iter123 in this._monsterDevelopLimit)
        {
          _iter123.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // monsterDevelopRandom is ID 99, a map again, keyed by int with MonsterDevelopRandom values.
      if (this._monsterDevelopRandom != null) {
        field.Name = "monsterDevelopRandom";
        field.Type = TType.Map;
        field.ID = 99;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this._monsterDevelopRandom.Count));
        foreach (int _iter124 in this._monsterDevelopRandom.Keys) {
          oprot.WriteI32(_iter124);
          MonsterDevelopRandom _iter125 = this._monsterDevelopRandom[_iter124];
          _iter125.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // worldBossDesc opens the world boss group at ID 100, which continues without gaps to 106.
      if (this.worldBossDesc != null) {
        field.Name = "worldBossDesc";
        field.Type = TType.Map;
        field.ID = 100;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.worldBossDesc.Count));
        foreach (int _iter126 in this.worldBossDesc.Keys) {
          oprot.WriteI32(_iter126);
          WorldBossDesc _iter127 = this.worldBossDesc[_iter126];
          _iter127.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // worldBoss is field 101, a list of WorldBossEnemy. worldBossElite at 103 and worldBossEnemy
      // at 104 reuse the same element type, so their encodings differ only in ID.
      if (this.worldBoss != null) {
        field.Name = "worldBoss";
        field.Type = TType.List;
        field.ID = 101;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.worldBoss.Count));
        foreach (WorldBossEnemy _iter128 in this.worldBoss)
        {
          _iter128.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // worldBossArmy is ID 102, a map of WorldBossArmy values placed between the WorldBossEnemy
      // lists.
      if (this.worldBossArmy != null) {
        field.Name = "worldBossArmy";
        field.Type = TType.Map;
        field.ID = 102;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.worldBossArmy.Count));
        foreach (int _iter129 in this.worldBossArmy.Keys) {
          oprot.WriteI32(_iter129);
          WorldBossArmy _iter130 = this.worldBossArmy[_iter129];
          _iter130.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // worldBossElite is field 103, the second list of WorldBossEnemy elements.
      if (this.worldBossElite != null) {
        field.Name = "worldBossElite";
        field.Type = TType.List;
        field.ID = 103;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.worldBossElite.Count));
        foreach (WorldBossEnemy _iter131 in this.worldBossElite)
        {
          _iter131.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // worldBossEnemy is ID 104, the third WorldBossEnemy list. Its field name matches that
      // element type's name, but it is still just one field among the three.
      if (this.worldBossEnemy != null) {
        field.Name = "worldBossEnemy";
        field.Type = TType.List;
        field.ID = 104;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.worldBossEnemy.Count));
        foreach (WorldBossEnemy _iter132 in this.worldBossEnemy)
        {
          _iter132.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // worldBossPartners is a map at ID 105 with WorldBossPartners values.
      if (this.worldBossPartners != null) {
        field.Name = "worldBossPartners";
        field.Type = TType.Map;
        field.ID = 105;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.worldBossPartners.Count));
        foreach (int _iter133 in this.worldBossPartners.Keys) {
          oprot.WriteI32(_iter133);
          WorldBossPartners _iter134 = this.worldBossPartners[_iter133];
          _iter134.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // worldBossRankReward is field 106, a list of WorldBossRankReward. IDs 107 to 109 are not
      // used, and tactical data starts at 110.
      if (this.worldBossRankReward != null) {
        field.Name = "worldBossRankReward";
        field.Type = TType.List;
        field.ID = 106;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.worldBossRankReward.Count));
        foreach (WorldBossRankReward _iter135 in this.worldBossRankReward)
        {
          _iter135.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // tacticalBasics is field 110, an int-keyed map of TacticalBasics.
      if (this.tacticalBasics != null) {
        field.Name = "tacticalBasics";
        field.Type = TType.Map;
        field.ID = 110;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.tacticalBasics.Count));
        foreach (int _iter136 in this.tacticalBasics.Keys) {
          oprot.WriteI32(_iter136);
          TacticalBasics _iter137 = this.tacticalBasics[_iter136];
          _iter137.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // tacticalLevelUpCost is ID 111 and maps int keys to TacticalLevelUpCost.
      if (this.tacticalLevelUpCost != null) {
        field.Name = "tacticalLevelUpCost";
        field.Type = TType.Map;
        field.ID = 111;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.tacticalLevelUpCost.Count));
        foreach (int _iter138 in this.tacticalLevelUpCost.Keys) {
          oprot.WriteI32(_iter138);
          TacticalLevelUpCost _iter139 = this.tacticalLevelUpCost[_iter138];
          _iter139.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // tacticalRefresh is a list at ID 112, so its elements carry no keys.
      if (this.tacticalRefresh != null) {
        field.Name = "tacticalRefresh";
        field.Type = TType.List;
        field.ID = 112;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.tacticalRefresh.Count));
        foreach (TacticalRefresh _iter140 in this.tacticalRefresh)
        {
          _iter140.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // reinforcement is field 113 and maps int keys to Reinforcement values. The next field jumps
      // to 120.
      if (this.reinforcement != null) {
        field.Name = "reinforcement";
        field.Type = TType.Map;
        field.ID = 113;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.reinforcement.Count));
        foreach (int _iter141 in this.reinforcement.Keys) {
          oprot.WriteI32(_iter141);
          Reinforcement _iter142 = this.reinforcement[_iter141];
          _iter142.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // screenWord is a list of ScreenWord structs at ID 120, written in list order.
      if (this.screenWord != null) {
        field.Name = "screenWord";
        field.Type = TType.List;
        field.ID = 120;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.screenWord.Count));
        foreach (ScreenWord _iter143 in this.screenWord)
        {
          _iter143.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // official_rank is ID 121, a list of OfficialRank. Ancient data follows from 131.
      if (this.official_rank != null) {
        field.Name = "official_rank";
        field.Type = TType.List;
        field.ID = 121;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.official_rank.Count));
        foreach (OfficialRank _iter144 in this.official_rank)
        {
          _iter144.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // ancientStage is field 131 and the only map in the ancient group through ID 137. The other
      // six fields in that group are lists.
      if (this.ancientStage != null) {
        field.Name = "ancientStage";
        field.Type = TType.Map;
        field.ID = 131;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.ancientStage.Count));
        foreach (int _iter145 in this.ancientStage.Keys) {
          oprot.WriteI32(_iter145);
          AncientStage _iter146 = this.ancientStage[_iter145];
          _iter146.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // ancientEnemy is ID 132, a list of AncientEnemy elements.
      if (this.ancientEnemy != null) {
        field.Name = "ancientEnemy";
        field.Type = TType.List;
        field.ID = 132;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.ancientEnemy.Count));
        foreach (AncientEnemy _iter147 in this.ancientEnemy)
        {
          _iter147.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // ancientRareboss, ID 133, uses the same element type as field 132, so a reader can tell
      // them apart by ID alone.
      if (this.ancientRareboss != null) {
        field.Name = "ancientRareboss";
        field.Type = TType.List;
        field.ID = 133;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.ancientRareboss.Count));
        foreach (AncientEnemy _iter148 in this.ancientRareboss)
        {
          _iter148.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // ancientEnemyTeam is field 134, a list of AncientEnemyTeam.
      if (this.ancientEnemyTeam != null) {
        field.Name = "ancientEnemyTeam";
        field.Type = TType.List;
        field.ID = 134;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.ancientEnemyTeam.Count));
        foreach (AncientEnemyTeam _iter149 in this.ancientEnemyTeam)
        {
          _iter149.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // ancientReward is ID 135, a list of AncientReward written in enumeration order.
      if (this.ancientReward != null) {
        field.Name = "ancientReward";
        field.Type = TType.List;
        field.ID = 135;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.ancientReward.Count));
        foreach (AncientReward _iter150 in this.ancientReward)
        {
          _iter150.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // ancientRoute is a list at ID 136 with AncientRoute elements.
      if (this.ancientRoute != null) {
        field.Name = "ancientRoute";
        field.Type = TType.List;
        field.ID = 136;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.ancientRoute.Count));
        foreach (AncientRoute _iter151 in this.ancientRoute)
        {
          _iter151.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // ancientBuffs is field 137 and closes the ancient group. IDs 138 and 139 are not written.
      if (this.ancientBuffs != null) {
        field.Name = "ancientBuffs";
        field.Type = TType.List;
        field.ID = 137;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.ancientBuffs.Count));
        foreach (AncientBuff _iter152 in this.ancientBuffs)
        {
          _iter152.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // jewelInfo starts a run at ID 140 that continues without gaps to 161.
      if (this.jewelInfo != null) {
        field.Name = "jewelInfo";
        field.Type = TType.Map;
        field.ID = 140;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.jewelInfo.Count));
        foreach (int _iter153 in this.jewelInfo.Keys) {
          oprot.WriteI32(_iter153);
          JewelInfo _iter154 = this.jewelInfo[_iter153];
          _iter154.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // missionInfo is ID 141 and maps int keys to MissionInfo.
      if (this.missionInfo != null) {
        field.Name = "missionInfo";
        field.Type = TType.Map;
        field.ID = 141;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.missionInfo.Count));
        foreach (int _iter155 in this.missionInfo.Keys) {
          oprot.WriteI32(_iter155);
          MissionInfo _iter156 = this.missionInfo[_iter155];
          _iter156.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // city_assets is field 142, with CityAssets values under int keys.
      if (this.city_assets != null) {
        field.Name = "city_assets";
        field.Type = TType.Map;
        field.ID = 142;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.city_assets.Count));
        foreach (int _iter157 in this.city_assets.Keys) {
          oprot.WriteI32(_iter157);
          CityAssets _iter158 = this.city_assets[_iter157];
          _iter158.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // thief_drop is a list at ID 143 of ThiefDrop elements.
      if (this.thief_drop != null) {
        field.Name = "thief_drop";
        field.Type = TType.List;
        field.ID = 143;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.thief_drop.Count));
        foreach (ThiefDrop _iter159 in this.thief_drop)
        {
          _iter159.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // thief_info is ID 144, a map of ThiefInfo.
      if (this.thief_info != null) {
        field.Name = "thief_info";
        field.Type = TType.Map;
        field.ID = 144;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.thief_info.Count));
        foreach (int _iter160 in this.thief_info.Keys) {
          oprot.WriteI32(_iter160);
          ThiefInfo _iter161 = this.thief_info[_iter160];
          _iter161.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // tutorial is a list of UserTutorial at ID 145. tutorial_drop at 172 uses a map layout with
      // UserTutorialReward values instead.
      if (this.tutorial != null) {
        field.Name = "tutorial";
        field.Type = TType.List;
        field.ID = 145;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.tutorial.Count));
        foreach (UserTutorial _iter162 in this.tutorial)
        {
          _iter162.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // towerInfo is field 146 and maps int keys to TowerFloor structs.
      if (this.towerInfo != null) {
        field.Name = "towerInfo";
        field.Type = TType.Map;
        field.ID = 146;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.towerInfo.Count));
        foreach (int _iter163 in this.towerInfo.Keys) {
          oprot.WriteI32(_iter163);
          TowerFloor _iter164 = this.towerInfo[_iter163];
          _iter164.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // towerEnemies is ID 147, a list of TowerMonster.
      if (this.towerEnemies != null) {
        field.Name = "towerEnemies";
        field.Type = TType.List;
        field.ID = 147;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.towerEnemies.Count));
        foreach (TowerMonster _iter165 in this.towerEnemies)
        {
          _iter165.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // moneyLotteryScore is ID 148, a ScoreItem list. The same element type appears in
      // diamondLotteryScore, vipLotteryScore and both horse lottery score lists.
      if (this.moneyLotteryScore != null) {
        field.Name = "moneyLotteryScore";
        field.Type = TType.List;
        field.ID = 148;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.moneyLotteryScore.Count));
        foreach (ScoreItem _iter166 in this.moneyLotteryScore)
        {
          _iter166.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // diamondLotteryScore is field 149 and has the same ScoreItem list layout as field 148.
      if (this.diamondLotteryScore != null) {
        field.Name = "diamondLotteryScore";
        field.Type = TType.List;
        field.ID = 149;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.diamondLotteryScore.Count));
        foreach (ScoreItem _iter167 in this.diamondLotteryScore)
        {
          _iter167.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // robberyDesc is a map at ID 150 with RobberyDesc values.
      if (this.robberyDesc != null) {
        field.Name = "robberyDesc";
        field.Type = TType.Map;
        field.ID = 150;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.robberyDesc.Count));
        foreach (int _iter168 in this.robberyDesc.Keys) {
          oprot.WriteI32(_iter168);
          RobberyDesc _iter169 = this.robberyDesc[_iter168];
          _iter169.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // robberyRadios is ID 151, a list of RobberyRadio.
      if (this.robberyRadios != null) {
        field.Name = "robberyRadios";
        field.Type = TType.List;
        field.ID = 151;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.robberyRadios.Count));
        foreach (RobberyRadio _iter170 in this.robberyRadios)
        {
          _iter170.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // robberyDraw is field 152, a list of RobberyDraw.
      if (this.robberyDraw != null) {
        field.Name = "robberyDraw";
        field.Type = TType.List;
        field.ID = 152;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.robberyDraw.Count));
        foreach (RobberyDraw _iter171 in this.robberyDraw)
        {
          _iter171.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // playerName and robotName, IDs 153 and 154, are both lists of NameInfo.
      if (this.playerName != null) {
        field.Name = "playerName";
        field.Type = TType.List;
        field.ID = 153;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.playerName.Count));
        foreach (NameInfo _iter172 in this.playerName)
        {
          _iter172.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // robotName shares NameInfo with field 153, so a list of four names emits a count of 4 and
      // four nested structs, just as playerName would.
      if (this.robotName != null) {
        field.Name = "robotName";
        field.Type = TType.List;
        field.ID = 154;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.robotName.Count));
        foreach (NameInfo _iter173 in this.robotName)
        {
          _iter173.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // ancientBusinessMan is ID 155, a list of ShopItemForAncient rather than the ShopItem used
      // by the shop maps.
      if (this.ancientBusinessMan != null) {
        field.Name = "ancientBusinessMan";
        field.Type = TType.List;
        field.ID = 155;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.ancientBusinessMan.Count));
        foreach (ShopItemForAncient _iter174 in this.ancientBusinessMan)
        {
          _iter174.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // arenaFirstReward is a list at ID 156.
      if (this.arenaFirstReward != null) {
        field.Name = "arenaFirstReward";
        field.Type = TType.List;
        field.ID = 156;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.arenaFirstReward.Count));
        foreach (ArenaFirstReward _iter175 in this.arenaFirstReward)
        {
          _iter175.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // arenaDailyReward is field 157, a list of ArenaDailyReward.
      if (this.arenaDailyReward != null) {
        field.Name = "arenaDailyReward";
        field.Type = TType.List;
        field.ID = 157;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.arenaDailyReward.Count));
        foreach (ArenaDailyReward _iter176 in this.arenaDailyReward)
        {
          _iter176.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // monthSignIn is ID 158 and maps int keys to MonthSignIn values.
      if (this.monthSignIn != null) {
        field.Name = "monthSignIn";
        field.Type = TType.Map;
        field.ID = 158;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.monthSignIn.Count));
        foreach (int _iter177 in this.monthSignIn.Keys) {
          oprot.WriteI32(_iter177);
          MonthSignIn _iter178 = this.monthSignIn[_iter177];
          _iter178.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // vipRightInfo is field 159 and holds VipRight structs.
      if (this.vipRightInfo != null) {
        field.Name = "vipRightInfo";
        field.Type = TType.Map;
        field.ID = 159;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.vipRightInfo.Count));
        foreach (int _iter179 in this.vipRightInfo.Keys) {
          oprot.WriteI32(_iter179);
          VipRight _iter180 = this.vipRightInfo[_iter179];
          _iter180.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // vipLotteryScore is another ScoreItem list, at ID 160.
      if (this.vipLotteryScore != null) {
        field.Name = "vipLotteryScore";
        field.Type = TType.List;
        field.ID = 160;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.vipLotteryScore.Count));
        foreach (ScoreItem _iter181 in this.vipLotteryScore)
        {
          _iter181.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // normalShop is ID 161 and uses ShopItemForNormal values. IDs 162 to 169 are skipped.
      if (this.normalShop != null) {
        field.Name = "normalShop";
        field.Type = TType.Map;
        field.ID = 161;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.normalShop.Count));
        foreach (int _iter182 in this.normalShop.Keys) {
          oprot.WriteI32(_iter182);
          ShopItemForNormal _iter183 = this.normalShop[_iter182];
          _iter183.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // formationGuide begins a run at ID 170, as an int-keyed map of FormationGuide.
      if (this.formationGuide != null) {
        field.Name = "formationGuide";
        field.Type = TType.Map;
        field.ID = 170;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.formationGuide.Count));
        foreach (int _iter184 in this.formationGuide.Keys) {
          oprot.WriteI32(_iter184);
          FormationGuide _iter185 = this.formationGuide[_iter184];
          _iter185.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // payment is a list of Payment at ID 171.
      if (this.payment != null) {
        field.Name = "payment";
        field.Type = TType.List;
        field.ID = 171;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.payment.Count));
        foreach (Payment _iter186 in this.payment)
        {
          _iter186.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // tutorial_drop is field 172 and maps int keys to UserTutorialReward.
      if (this.tutorial_drop != null) {
        field.Name = "tutorial_drop";
        field.Type = TType.Map;
        field.ID = 172;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.tutorial_drop.Count));
        foreach (int _iter187 in this.tutorial_drop.Keys) {
          oprot.WriteI32(_iter187);
          UserTutorialReward _iter188 = this.tutorial_drop[_iter187];
          _iter188.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // startTasks is ID 173 and writes RevelTaskInfo values under int keys.
      if (this.startTasks != null) {
        field.Name = "startTasks";
        field.Type = TType.Map;
        field.ID = 173;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.startTasks.Count));
        foreach (int _iter189 in this.startTasks.Keys) {
          oprot.WriteI32(_iter189);
          RevelTaskInfo _iter190 = this.startTasks[_iter189];
          _iter190.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // dailyStages is a map at ID 174 with DailyStage values.
      if (this.dailyStages != null) {
        field.Name = "dailyStages";
        field.Type = TType.Map;
        field.ID = 174;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.dailyStages.Count));
        foreach (int _iter191 in this.dailyStages.Keys) {
          oprot.WriteI32(_iter191);
          DailyStage _iter192 = this.dailyStages[_iter191];
          _iter192.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // dailyEnemy is ID 175 and reuses EnemyInfo, the value type of enemys at field 41.
      if (this.dailyEnemy != null) {
        field.Name = "dailyEnemy";
        field.Type = TType.Map;
        field.ID = 175;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.dailyEnemy.Count));
        foreach (int _iter193 in this.dailyEnemy.Keys) {
          oprot.WriteI32(_iter193);
          EnemyInfo _iter194 = this.dailyEnemy[_iter193];
          _iter194.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // diamondShop is field 176 and uses DiamondShopItem rather than ShopItem.
      if (this.diamondShop != null) {
        field.Name = "diamondShop";
        field.Type = TType.Map;
        field.ID = 176;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.diamondShop.Count));
        foreach (int _iter195 in this.diamondShop.Keys) {
          oprot.WriteI32(_iter195);
          DiamondShopItem _iter196 = this.diamondShop[_iter195];
          _iter196.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // helpInfo is a map at ID 177 with HelpInfo values.
      if (this.helpInfo != null) {
        field.Name = "helpInfo";
        field.Type = TType.Map;
        field.ID = 177;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.helpInfo.Count));
        foreach (int _iter197 in this.helpInfo.Keys) {
          oprot.WriteI32(_iter197);
          HelpInfo _iter198 = this.helpInfo[_iter197];
          _iter198.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // scoreShop is ID 178 and writes ScoreShopItem values.
      if (this.scoreShop != null) {
        field.Name = "scoreShop";
        field.Type = TType.Map;
        field.ID = 178;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.scoreShop.Count));
        foreach (int _iter199 in this.scoreShop.Keys) {
          oprot.WriteI32(_iter199);
          ScoreShopItem _iter200 = this.scoreShop[_iter199];
          _iter200.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // achievements is ID 179, a list of Achievement. main_mission at 200 uses the same element
      // type.
      if (this.achievements != null) {
        field.Name = "achievements";
        field.Type = TType.List;
        field.ID = 179;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.achievements.Count));
        foreach (Achievement _iter201 in this.achievements)
        {
          _iter201.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // armyLevelDesc is field 180, an int-keyed map of ArmyLevelDesc.
      if (this.armyLevelDesc != null) {
        field.Name = "armyLevelDesc";
        field.Type = TType.Map;
        field.ID = 180;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.armyLevelDesc.Count));
        foreach (int _iter202 in this.armyLevelDesc.Keys) {
          oprot.WriteI32(_iter202);
          ArmyLevelDesc _iter203 = this.armyLevelDesc[_iter202];
          _iter203.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // armyShop is a ShopItem map at ID 181.
      if (this.armyShop != null) {
        field.Name = "armyShop";
        field.Type = TType.Map;
        field.ID = 181;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.armyShop.Count));
        foreach (int _iter204 in this.armyShop.Keys) {
          oprot.WriteI32(_iter204);
          ShopItem _iter205 = this.armyShop[_iter204];
          _iter205.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // termsInfo is ID 182, a list of TermsInfo.
      if (this.termsInfo != null) {
        field.Name = "termsInfo";
        field.Type = TType.List;
        field.ID = 182;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.termsInfo.Count));
        foreach (TermsInfo _iter206 in this.termsInfo)
        {
          _iter206.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // persInfo is ID 183 and holds elements typed persInfo.Persinfo, each written through its
      // own Write.
      if (this.persInfo != null) {
        field.Name = "persInfo";
        field.Type = TType.List;
        field.ID = 183;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.persInfo.Count));
        foreach (persInfo.Persinfo _iter207 in this.persInfo)
        {
          _iter207.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // armyBattlefieldChallengeScore is a list of ArmyRankScore at ID 184.
      if (this.armyBattlefieldChallengeScore != null) {
        field.Name = "armyBattlefieldChallengeScore";
        field.Type = TType.List;
        field.ID = 184;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.armyBattlefieldChallengeScore.Count));
        foreach (ArmyRankScore _iter208 in this.armyBattlefieldChallengeScore)
        {
          _iter208.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // armyOfficalCount is ID 185, a list of ArmyOfficalCount.
      if (this.armyOfficalCount != null) {
        field.Name = "armyOfficalCount";
        field.Type = TType.List;
        field.ID = 185;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.armyOfficalCount.Count));
        foreach (ArmyOfficalCount _iter209 in this.armyOfficalCount)
        {
          _iter209.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // recommandReward and recommandLevelReward, IDs 186 and 187, both hold RecommandReward
      // elements.
      if (this.recommandReward != null) {
        field.Name = "recommandReward";
        field.Type = TType.List;
        field.ID = 186;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.recommandReward.Count));
        foreach (RecommandReward _iter210 in this.recommandReward)
        {
          _iter210.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // recommandLevelReward is field 187. IDs 188 and 189 are not used.
      if (this.recommandLevelReward != null) {
        field.Name = "recommandLevelReward";
        field.Type = TType.List;
        field.ID = 187;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.recommandLevelReward.Count));
        foreach (RecommandReward _iter211 in this.recommandLevelReward)
        {
          _iter211.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // specicalStageInfo opens the final run at ID 190, which reaches 240 without gaps.
      if (this.specicalStageInfo != null) {
        field.Name = "specicalStageInfo";
        field.Type = TType.Map;
        field.ID = 190;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.specicalStageInfo.Count));
        foreach (int _iter212 in this.specicalStageInfo.Keys) {
          oprot.WriteI32(_iter212);
          SpecicalStageInfo _iter213 = this.specicalStageInfo[_iter212];
          _iter213.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // monsterPassvieSkill is ID 191 and maps int keys to MonsterPassvieSkill.
      if (this.monsterPassvieSkill != null) {
        field.Name = "monsterPassvieSkill";
        field.Type = TType.Map;
        field.ID = 191;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.monsterPassvieSkill.Count));
        foreach (int _iter214 in this.monsterPassvieSkill.Keys) {
          oprot.WriteI32(_iter214);
          MonsterPassvieSkill _iter215 = this.monsterPassvieSkill[_iter214];
          _iter215.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // monsterTalent is field 192, with MonsterTalent values.
      if (this.monsterTalent != null) {
        field.Name = "monsterTalent";
        field.Type = TType.Map;
        field.ID = 192;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.monsterTalent.Count));
        foreach (int _iter216 in this.monsterTalent.Keys) {
          oprot.WriteI32(_iter216);
          MonsterTalent _iter217 = this.monsterTalent[_iter216];
          _iter217.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // armyInstanceMonster is a map at ID 193, followed by two army instance lists.
      if (this.armyInstanceMonster != null) {
        field.Name = "armyInstanceMonster";
        field.Type = TType.Map;
        field.ID = 193;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.armyInstanceMonster.Count));
        foreach (int _iter218 in this.armyInstanceMonster.Keys) {
          oprot.WriteI32(_iter218);
          ArmyInstanceMonster _iter219 = this.armyInstanceMonster[_iter218];
          _iter219.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // armyInstanceBase is ID 194, a list of ArmyInstanceBase.
      if (this.armyInstanceBase != null) {
        field.Name = "armyInstanceBase";
        field.Type = TType.List;
        field.ID = 194;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.armyInstanceBase.Count));
        foreach (ArmyInstanceBase _iter220 in this.armyInstanceBase)
        {
          _iter220.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // armyInstanceReward is field 195, a list of ArmyInstanceReward.
      if (this.armyInstanceReward != null) {
        field.Name = "armyInstanceReward";
        field.Type = TType.List;
        field.ID = 195;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.armyInstanceReward.Count));
        foreach (ArmyInstanceReward _iter221 in this.armyInstanceReward)
        {
          _iter221.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // coinByDiamondShop is ID 196 and maps int keys to CoinByDiamondShop.
      if (this.coinByDiamondShop != null) {
        field.Name = "coinByDiamondShop";
        field.Type = TType.Map;
        field.ID = 196;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.coinByDiamondShop.Count));
        foreach (int _iter222 in this.coinByDiamondShop.Keys) {
          oprot.WriteI32(_iter222);
          CoinByDiamondShop _iter223 = this.coinByDiamondShop[_iter222];
          _iter223.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // activityFortune is field 197, with ActivityFortune values.
      if (this.activityFortune != null) {
        field.Name = "activityFortune";
        field.Type = TType.Map;
        field.ID = 197;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.activityFortune.Count));
        foreach (int _iter224 in this.activityFortune.Keys) {
          oprot.WriteI32(_iter224);
          ActivityFortune _iter225 = this.activityFortune[_iter224];
          _iter225.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // activityGrownFund is a list at ID 198.
      if (this.activityGrownFund != null) {
        field.Name = "activityGrownFund";
        field.Type = TType.List;
        field.ID = 198;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.activityGrownFund.Count));
        foreach (ActivityGrownFund _iter226 in this.activityGrownFund)
        {
          _iter226.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // activityEveryDayOffersGift is ID 199, an int-keyed map of ActivityEveryDayOffersGift.
      if (this.activityEveryDayOffersGift != null) {
        field.Name = "activityEveryDayOffersGift";
        field.Type = TType.Map;
        field.ID = 199;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.activityEveryDayOffersGift.Count));
        foreach (int _iter227 in this.activityEveryDayOffersGift.Keys) {
          oprot.WriteI32(_iter227);
          ActivityEveryDayOffersGift _iter228 = this.activityEveryDayOffersGift[_iter227];
          _iter228.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // main_mission is field 200 and writes Achievement elements exactly as field 179 does.
      if (this.main_mission != null) {
        field.Name = "main_mission";
        field.Type = TType.List;
        field.ID = 200;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.main_mission.Count));
        foreach (Achievement _iter229 in this.main_mission)
        {
          _iter229.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // armyBattlefieldPersonReward is ID 201, a list of ArmyPersonRankReward.
      if (this.armyBattlefieldPersonReward != null) {
        field.Name = "armyBattlefieldPersonReward";
        field.Type = TType.List;
        field.ID = 201;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.armyBattlefieldPersonReward.Count));
        foreach (ArmyPersonRankReward _iter230 in this.armyBattlefieldPersonReward)
        {
          _iter230.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // armyBattlefieldTeamReward is field 202, a list of ArmyTeamRankReward.
      if (this.armyBattlefieldTeamReward != null) {
        field.Name = "armyBattlefieldTeamReward";
        field.Type = TType.List;
        field.ID = 202;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.armyBattlefieldTeamReward.Count));
        foreach (ArmyTeamRankReward _iter231 in this.armyBattlefieldTeamReward)
        {
          _iter231.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // artifacts is ID 203, a list of Artifact.
      if (this.artifacts != null) {
        field.Name = "artifacts";
        field.Type = TType.List;
        field.ID = 203;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.artifacts.Count));
        foreach (Artifact _iter232 in this.artifacts)
        {
          _iter232.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // artifact_experience is field 204 and maps int keys to ArtifactExperience.
      if (this.artifact_experience != null) {
        field.Name = "artifact_experience";
        field.Type = TType.Map;
        field.ID = 204;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.artifact_experience.Count));
        foreach (int _iter233 in this.artifact_experience.Keys) {
          oprot.WriteI32(_iter233);
          ArtifactExperience _iter234 = this.artifact_experience[_iter233];
          _iter234.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // artifact_buffs is ID 205 and reuses BuffInfo from field 31.
      if (this.artifact_buffs != null) {
        field.Name = "artifact_buffs";
        field.Type = TType.Map;
        field.ID = 205;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.artifact_buffs.Count));
        foreach (int _iter235 in this.artifact_buffs.Keys) {
          oprot.WriteI32(_iter235);
          BuffInfo _iter236 = this.artifact_buffs[_iter235];
          _iter236.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // teamBattleValueGrowth is a list at ID 206.
      if (this.teamBattleValueGrowth != null) {
        field.Name = "teamBattleValueGrowth";
        field.Type = TType.List;
        field.ID = 206;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.teamBattleValueGrowth.Count));
        foreach (TeamBattleValueGrowth _iter237 in this.teamBattleValueGrowth)
        {
          _iter237.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // artifactSpecialSlot is field 207, with ArtifactSpecialSlot values.
      if (this.artifactSpecialSlot != null) {
        field.Name = "artifactSpecialSlot";
        field.Type = TType.Map;
        field.ID = 207;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.artifactSpecialSlot.Count));
        foreach (int _iter238 in this.artifactSpecialSlot.Keys) {
          oprot.WriteI32(_iter238);
          ArtifactSpecialSlot _iter239 = this.artifactSpecialSlot[_iter238];
          _iter239.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // soulJadeShop is ID 208, a ShopItem map.
      if (this.soulJadeShop != null) {
        field.Name = "soulJadeShop";
        field.Type = TType.Map;
        field.ID = 208;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.soulJadeShop.Count));
        foreach (int _iter240 in this.soulJadeShop.Keys) {
          oprot.WriteI32(_iter240);
          ShopItem _iter241 = this.soulJadeShop[_iter240];
          _iter241.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // rebelforcesLineup starts the rebelforces group at 209, which runs through 215.
      if (this.rebelforcesLineup != null) {
        field.Name = "rebelforcesLineup";
        field.Type = TType.Map;
        field.ID = 209;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.rebelforcesLineup.Count));
        foreach (int _iter242 in this.rebelforcesLineup.Keys) {
          oprot.WriteI32(_iter242);
          RebelforcesLineup _iter243 = this.rebelforcesLineup[_iter242];
          _iter243.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // rebelforcesMonster is field 210, with RebelforcesMonster values.
      if (this.rebelforcesMonster != null) {
        field.Name = "rebelforcesMonster";
        field.Type = TType.Map;
        field.ID = 210;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.rebelforcesMonster.Count));
        foreach (int _iter244 in this.rebelforcesMonster.Keys) {
          oprot.WriteI32(_iter244);
          RebelforcesMonster _iter245 = this.rebelforcesMonster[_iter244];
          _iter245.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // rebelforcesGradechange is a list at ID 211.
      if (this.rebelforcesGradechange != null) {
        field.Name = "rebelforcesGradechange";
        field.Type = TType.List;
        field.ID = 211;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.rebelforcesGradechange.Count));
        foreach (RebelforcesGradechange _iter246 in this.rebelforcesGradechange)
        {
          _iter246.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // rebelforcesQualitycoefficient is ID 212, an int-keyed map.
      if (this.rebelforcesQualitycoefficient != null) {
        field.Name = "rebelforcesQualitycoefficient";
        field.Type = TType.Map;
        field.ID = 212;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.rebelforcesQualitycoefficient.Count));
        foreach (int _iter247 in this.rebelforcesQualitycoefficient.Keys) {
          oprot.WriteI32(_iter247);
          RebelforcesQualitycoefficient _iter248 = this.rebelforcesQualitycoefficient[_iter247];
          _iter248.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // rebelforcesPlayerdamageReward is a list at ID 213.
      if (this.rebelforcesPlayerdamageReward != null) {
        field.Name = "rebelforcesPlayerdamageReward";
        field.Type = TType.List;
        field.ID = 213;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.rebelforcesPlayerdamageReward.Count));
        foreach (RebelforcesPlayerdamageReward _iter249 in this.rebelforcesPlayerdamageReward)
        {
          _iter249.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // rebelforcesRefreshlevel is field 214, a list of RebelforcesRefreshlevel.
      if (this.rebelforcesRefreshlevel != null) {
        field.Name = "rebelforcesRefreshlevel";
        field.Type = TType.List;
        field.ID = 214;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.rebelforcesRefreshlevel.Count));
        foreach (RebelforcesRefreshlevel _iter250 in this.rebelforcesRefreshlevel)
        {
          _iter250.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // rebelforcesIntegralrankingReward is ID 215 and closes the rebelforces group.
      if (this.rebelforcesIntegralrankingReward != null) {
        field.Name = "rebelforcesIntegralrankingReward";
        field.Type = TType.List;
        field.ID = 215;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.rebelforcesIntegralrankingReward.Count));
        foreach (RebelforcesIntegralrankingReward _iter251 in this.rebelforcesIntegralrankingReward)
        {
          _iter251.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // horse is field 216 and begins the horse fields with a map of Horse values.
      if (this.horse != null) {
        field.Name = "horse";
        field.Type = TType.Map;
        field.ID = 216;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.horse.Count));
        foreach (int _iter252 in this.horse.Keys) {
          oprot.WriteI32(_iter252);
          Horse _iter253 = this.horse[_iter252];
          _iter253.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // horseGrow is ID 217, with HorseGrow values.
      if (this.horseGrow != null) {
        field.Name = "horseGrow";
        field.Type = TType.Map;
        field.ID = 217;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.horseGrow.Count));
        foreach (int _iter254 in this.horseGrow.Keys) {
          oprot.WriteI32(_iter254);
          HorseGrow _iter255 = this.horseGrow[_iter254];
          _iter255.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // horseExperience is a list at ID 218.
      if (this.horseExperience != null) {
        field.Name = "horseExperience";
        field.Type = TType.List;
        field.ID = 218;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.horseExperience.Count));
        foreach (HorseExperience _iter256 in this.horseExperience)
        {
          _iter256.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // horseQuality is field 219, a list of HorseQuality.
      if (this.horseQuality != null) {
        field.Name = "horseQuality";
        field.Type = TType.List;
        field.ID = 219;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.horseQuality.Count));
        foreach (HorseQuality _iter257 in this.horseQuality)
        {
          _iter257.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // royaActivityHelpInfo is ID 220, a list of RoyaActivityHelpInfo.
      if (this.royaActivityHelpInfo != null) {
        field.Name = "royaActivityHelpInfo";
        field.Type = TType.List;
        field.ID = 220;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.royaActivityHelpInfo.Count));
        foreach (RoyaActivityHelpInfo _iter258 in this.royaActivityHelpInfo)
        {
          _iter258.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // goldenBrickShop is a ShopItem map at ID 221.
      if (this.goldenBrickShop != null) {
        field.Name = "goldenBrickShop";
        field.Type = TType.Map;
        field.ID = 221;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.goldenBrickShop.Count));
        foreach (int _iter259 in this.goldenBrickShop.Keys) {
          oprot.WriteI32(_iter259);
          ShopItem _iter260 = this.goldenBrickShop[_iter259];
          _iter260.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // royaShop is field 222, another ShopItem map.
      if (this.royaShop != null) {
        field.Name = "royaShop";
        field.Type = TType.Map;
        field.ID = 222;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.royaShop.Count));
        foreach (int _iter261 in this.royaShop.Keys) {
          oprot.WriteI32(_iter261);
          ShopItem _iter262 = this.royaShop[_iter261];
          _iter262.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // luxurySignIn is ID 223, with LuxurySignIn values.
      if (this.luxurySignIn != null) {
        field.Name = "luxurySignIn";
        field.Type = TType.Map;
        field.ID = 223;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.luxurySignIn.Count));
        foreach (int _iter263 in this.luxurySignIn.Keys) {
          oprot.WriteI32(_iter263);
          LuxurySignIn _iter264 = this.luxurySignIn[_iter263];
          _iter264.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // monthlyFund is field 224, with MonthlyFund values.
      if (this.monthlyFund != null) {
        field.Name = "monthlyFund";
        field.Type = TType.Map;
        field.ID = 224;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.monthlyFund.Count));
        foreach (int _iter265 in this.monthlyFund.Keys) {
          oprot.WriteI32(_iter265);
          MonthlyFund _iter266 = this.monthlyFund[_iter265];
          _iter266.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // horseDragon is a list at ID 225.
      if (this.horseDragon != null) {
        field.Name = "horseDragon";
        field.Type = TType.List;
        field.ID = 225;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.horseDragon.Count));
        foreach (HorseDragon _iter267 in this.horseDragon)
        {
          _iter267.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // horseShop is ID 226, the last ShopItem map.
      if (this.horseShop != null) {
        field.Name = "horseShop";
        field.Type = TType.Map;
        field.ID = 226;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.horseShop.Count));
        foreach (int _iter268 in this.horseShop.Keys) {
          oprot.WriteI32(_iter268);
          ShopItem _iter269 = this.horseShop[_iter268];
          _iter269.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // normalHorseLotteryScore is field 227, a ScoreItem list.
      if (this.normalHorseLotteryScore != null) {
        field.Name = "normalHorseLotteryScore";
        field.Type = TType.List;
        field.ID = 227;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.normalHorseLotteryScore.Count));
        foreach (ScoreItem _iter270 in this.normalHorseLotteryScore)
        {
          _iter270.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // boleHorseLotteryScore is ID 228, the last ScoreItem list.
      if (this.boleHorseLotteryScore != null) {
        field.Name = "boleHorseLotteryScore";
        field.Type = TType.List;
        field.ID = 228;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.boleHorseLotteryScore.Count));
        foreach (ScoreItem _iter271 in this.boleHorseLotteryScore)
        {
          _iter271.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // holyBookAttributes is field 229, with HolyBookAttributesInfo values.
      if (this.holyBookAttributes != null) {
        field.Name = "holyBookAttributes";
        field.Type = TType.Map;
        field.ID = 229;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.holyBookAttributes.Count));
        foreach (int _iter272 in this.holyBookAttributes.Keys) {
          oprot.WriteI32(_iter272);
          HolyBookAttributesInfo _iter273 = this.holyBookAttributes[_iter272];
          _iter273.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // holyBookUpgradeProbability is a list at ID 230.
      if (this.holyBookUpgradeProbability != null) {
        field.Name = "holyBookUpgradeProbability";
        field.Type = TType.List;
        field.ID = 230;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.holyBookUpgradeProbability.Count));
        foreach (HolyBookUpgradeProbabilityInfo _iter274 in this.holyBookUpgradeProbability)
        {
          _iter274.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // activityLoginReward is ID 231, a list of ActivityLoginReward.
      if (this.activityLoginReward != null) {
        field.Name = "activityLoginReward";
        field.Type = TType.List;
        field.ID = 231;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.activityLoginReward.Count));
        foreach (ActivityLoginReward _iter275 in this.activityLoginReward)
        {
          _iter275.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // dailyDamageRankingList is field 232 and holds RebelforcesDailyDamageRankingList elements.
      if (this.dailyDamageRankingList != null) {
        field.Name = "dailyDamageRankingList";
        field.Type = TType.List;
        field.ID = 232;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.dailyDamageRankingList.Count));
        foreach (RebelforcesDailyDamageRankingList _iter276 in this.dailyDamageRankingList)
        {
          _iter276.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // equipStarAddition is ID 233, a list of EquipStarAddition.
      if (this.equipStarAddition != null) {
        field.Name = "equipStarAddition";
        field.Type = TType.List;
        field.ID = 233;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.equipStarAddition.Count));
        foreach (EquipStarAddition _iter277 in this.equipStarAddition)
        {
          _iter277.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // equipStarAdditionLucky is field 234, a list of EquipStarAdditionLucky.
      if (this.equipStarAdditionLucky != null) {
        field.Name = "equipStarAdditionLucky";
        field.Type = TType.List;
        field.ID = 234;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.equipStarAdditionLucky.Count));
        foreach (EquipStarAdditionLucky _iter278 in this.equipStarAdditionLucky)
        {
          _iter278.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // horseSelloffList is ID 235, an int-keyed map of HorseSelloffItem.
      if (this.horseSelloffList != null) {
        field.Name = "horseSelloffList";
        field.Type = TType.Map;
        field.ID = 235;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.horseSelloffList.Count));
        foreach (int _iter279 in this.horseSelloffList.Keys) {
          oprot.WriteI32(_iter279);
          HorseSelloffItem _iter280 = this.horseSelloffList[_iter279];
          _iter280.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // horseLotterySelloffCount is a list at ID 236.
      if (this.horseLotterySelloffCount != null) {
        field.Name = "horseLotterySelloffCount";
        field.Type = TType.List;
        field.ID = 236;
        oprot.WriteFieldBegin(field);
        oprot.WriteListBegin(new TList(TType.Struct, this.horseLotterySelloffCount.Count));
        foreach (HorseLotterySelloffCount _iter281 in this.horseLotterySelloffCount)
        {
          _iter281.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      // dailyShop is field 237 and uses PriceFluctuationItem values, which weeklyShop at 238
      // shares.
      if (this.dailyShop != null) {
        field.Name = "dailyShop";
        field.Type = TType.Map;
        field.ID = 237;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.dailyShop.Count));
        foreach (int _iter282 in this.dailyShop.Keys) {
          oprot.WriteI32(_iter282);
          PriceFluctuationItem _iter283 = this.dailyShop[_iter282];
          _iter283.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // weeklyShop is ID 238, with the same PriceFluctuationItem layout as dailyShop.
      if (this.weeklyShop != null) {
        field.Name = "weeklyShop";
        field.Type = TType.Map;
        field.ID = 238;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.weeklyShop.Count));
        foreach (int _iter284 in this.weeklyShop.Keys) {
          oprot.WriteI32(_iter284);
          PriceFluctuationItem _iter285 = this.weeklyShop[_iter284];
          _iter285.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // ancientChestPrice is field 239, with AncientChestPrice values.
      if (this.ancientChestPrice != null) {
        field.Name = "ancientChestPrice";
        field.Type = TType.Map;
        field.ID = 239;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.ancientChestPrice.Count));
        foreach (int _iter286 in this.ancientChestPrice.Keys) {
          oprot.WriteI32(_iter286);
          AncientChestPrice _iter287 = this.ancientChestPrice[_iter286];
          _iter287.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // goldPeakHelp is ID 240, the highest field ID written.
      if (this.goldPeakHelp != null) {
        field.Name = "goldPeakHelp";
        field.Type = TType.Map;
        field.ID = 240;
        oprot.WriteFieldBegin(field);
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, this.goldPeakHelp.Count));
        foreach (int _iter288 in this.goldPeakHelp.Keys) {
          oprot.WriteI32(_iter288);
          GoldPeakHelp _iter289 = this.goldPeakHelp[_iter288];
          _iter289.Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // WriteFieldStop emits the marker that ends the field sequence. A reader loops over field
      // headers until it sees this marker, so it must come after the last field and before
      // WriteStructEnd.
      oprot.WriteFieldStop();
      // WriteStructEnd closes the struct opened by WriteStructBegin, pairing with it.
      oprot.WriteStructEnd();
    }

  }
}
