/*
 * Fills a RootInfo instance from a Thrift protocol stream by walking the struct's fields one at a
 * time and dispatching on each field's numeric ID. Field 1 is a single i32 read straight into
 * version. Every other handled ID carries either a map or a list. Maps, keyed by i32 or by string,
 * are merged into dictionaries that survive between calls. Lists are rebuilt from scratch each
 * time their field appears. Each nested value is passed to its own type's Read on the same
 * protocol, so the cursor moves through nested structs in the order they were written. Fields with
 * an ID that has no case, or with a wire type the case does not expect, are consumed with
 * TProtocolUtil.Skip so the next field header is still read from the right position.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using persInfo;

namespace dorraVan
{
  public partial class RootInfo : TBase
  {
    /// <summary>
    /// Reads exactly one struct: ReadStructBegin, then a loop of field header, value and
    /// ReadFieldEnd until a Stop header, then ReadStructEnd. Fields absent from the stream keep
    /// their current value, so calling Read on an already populated instance merges into it rather
    /// than resetting it. Every assignment happens as soon as its data is read, so if the protocol
    /// throws partway, all fields handled before the failure keep their new contents and the rest
    /// keep their old ones.
    /// </summary>
    public override void Read (TProtocol iprot)
      {
        // Declared once and reused by every iteration; only its Type and ID are consulted, and
        // both are overwritten by each ReadFieldBegin.
        TField field;
        // Opens the struct and must run before the first ReadFieldBegin; it is balanced by the
        // ReadStructEnd after the loop, which keeps the protocol's nesting consistent for whatever
        // the caller reads next.
        iprot.ReadStructBegin();
        // One iteration per field header; the only normal exit is the Stop break below, so a
        // stream that never delivers Stop ends only when the protocol itself throws.
        while (true)
        {
          // The header carries the wire type and the numeric ID the switch dispatches on, but not
          // the value; every path after this point must consume exactly one value so the next
          // header lines up.
          field = iprot.ReadFieldBegin();
          // Stop closes the field list. Breaking here, ahead of the switch, means Stop is never
          // dispatched and no ReadFieldEnd is issued for it; control goes straight to
          // ReadStructEnd.
          if (field.Type == TType.Stop) { 
            break;
          }
          // Dispatch is by ID, not by position, so fields may arrive in any order. An ID that
          // appears twice is handled twice: map entries from both copies accumulate, while version
          // and the list fields end up holding the later copy.
          switch (field.ID)
          {
            // Field 1 is the only scalar read here: an i32 stored directly into version.
            case 1:
              if (field.Type == TType.I32) {
                // Plain overwrite with no merging, so with two field-1 headers carrying 3 and then
                // 4, version ends as 4.
                version = iprot.ReadI32();
              } else { 
                // Skip consumes the whole value of whatever type actually arrived. An i64 sent
                // under ID 1, for example, leaves version at its previous value, and the next
                // header is still read from the correct position.
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 2 merges into _skills, a map from i32 to SkillInfo. The same merge steps recur
            // in every map case below. A key present in the stream is either created or re-read in
            // place. A key absent from the stream keeps its old entry. Nothing is ever removed, so
            // these dictionaries only grow or get refreshed.
            case 2:
              // Only a map is accepted for ID 2. Any other wire type, such as a list sent under
              // this ID, is skipped whole, and _skills is neither created nor changed.
              if (field.Type == TType.Map) {
                {
                  // Created only when null, so an existing dictionary and its entries carry over
                  // from any earlier Read. A map of zero entries still creates the dictionary if
                  // it was null, and code holding a reference to an existing dictionary sees every
                  // change made below.
                  if (_skills == null) {
                    _skills = new Dictionary<int , SkillInfo>();
                  }
                  // Only the entry count from the header drives the loop; each entry is then read
                  // as an i32 key followed by one SkillInfo struct.
                  TMap _map0 = iprot.ReadMapBegin();
                  // With a count of 3 the body runs for 0, 1 and 2 and consumes three key/value
                  // pairs. A count of 0, or a negative one, skips the body and goes straight to
                  // ReadMapEnd.
                  for( int _i1 = 0; _i1 < _map0.Count; ++_i1)
                  {
                    int _key2;
                    SkillInfo _val3;
                    // On the wire the key comes before its value, so it must be read before the
                    // nested struct; the lookup below uses exactly the wire value.
                    _key2 = iprot.ReadI32();
                    // If the key is absent, TryGetValue leaves _val3 null. If it is present, it
                    // yields the SkillInfo already stored, which is then read into again instead
                    // of being replaced.
                    _skills.TryGetValue(_key2, out _val3);
                    // Suppose _skills holds keys 1 and 2 and the stream carries keys 2 and 5. Key
                    // 2 reuses its object, key 5 gets a new one and key 1 is left untouched, so
                    // the dictionary ends with three entries.
                    if (_val3 == null) {
                      _val3 = new SkillInfo();
                    }
                    // The nested Read consumes exactly one struct from the same protocol. For a
                    // reused object, any member that its Read does not set keeps the value it had
                    // before.
                    _val3.Read(iprot);
                    // The indexer is used rather than Add, so a key that repeats within one map
                    // does not throw. The second occurrence finds the object stored by the first,
                    // reads into it again, and stores the same reference back.
                    _skills[_key2] = _val3;
                  }
                  // Closes the map after the last entry, leaving the protocol at the end of the
                  // field so ReadFieldEnd lines up.
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 3 merges PassiveSkillInfo entries into _passiveSkills using the same steps as
            // field 2. If all 4 keys in the stream already exist, no object is allocated and the
            // entry count stays the same; the 4 stored instances are simply read into again.
            case 3:
              if (field.Type == TType.Map) {
                {
                  if (_passiveSkills == null) {
                    _passiveSkills = new Dictionary<int , PassiveSkillInfo>();
                  }
                  TMap _map4 = iprot.ReadMapBegin();
                  for( int _i5 = 0; _i5 < _map4.Count; ++_i5)
                  {
                    int _key6;
                    PassiveSkillInfo _val7;
                    _key6 = iprot.ReadI32();
                    _passiveSkills.TryGetValue(_key6, out _val7);
                    if (_val7 == null) {
                      _val7 = new PassiveSkillInfo();
                    }
                    _val7.Read(iprot);
                    _passiveSkills[_key6] = _val7;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 4 merges SkillLevelCost entries into _skillLevelCost. Keys are stored exactly
            // as the raw i32 read from the wire, so 0 and negative keys sit alongside positive
            // ones; nothing here checks a range.
            case 4:
              if (field.Type == TType.Map) {
                {
                  if (_skillLevelCost == null) {
                    _skillLevelCost = new Dictionary<int , SkillLevelCost>();
                  }
                  TMap _map8 = iprot.ReadMapBegin();
                  for( int _i9 = 0; _i9 < _map8.Count; ++_i9)
                  {
                    int _key10;
                    SkillLevelCost _val11;
                    _key10 = iprot.ReadI32();
                    _skillLevelCost.TryGetValue(_key10, out _val11);
                    if (_val11 == null) {
                      _val11 = new SkillLevelCost();
                    }
                    _val11.Read(iprot);
                    _skillLevelCost[_key10] = _val11;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 11 merges RoleInfo entries into _roles. IDs 5 through 10 have no case, so a
            // field with one of those IDs drops to the default branch and is skipped without
            // touching any collection.
            case 11:
              if (field.Type == TType.Map) {
                {
                  if (_roles == null) {
                    _roles = new Dictionary<int , RoleInfo>();
                  }
                  // A header count of 0 still leaves _roles non-null at this point, because the
                  // null check above has already created it before the count is known.
                  TMap _map12 = iprot.ReadMapBegin();
                  for( int _i13 = 0; _i13 < _map12.Count; ++_i13)
                  {
                    int _key14;
                    RoleInfo _val15;
                    _key14 = iprot.ReadI32();
                    _roles.TryGetValue(_key14, out _val15);
                    if (_val15 == null) {
                      _val15 = new RoleInfo();
                    }
                    _val15.Read(iprot);
                    // Storing back the reference that TryGetValue returned changes nothing for a
                    // reused RoleInfo; for a newly created one, this is the step that inserts it.
                    _roles[_key14] = _val15;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 12 rebuilds _roleStarExtras and is the first list case. Unlike the map cases,
            // every list case replaces its list outright. Old elements are dropped, and the new
            // list holds only what this stream carries, in stream order.
            case 12:
              // A map or set arriving under ID 12 is skipped, and the current list, or null, is
              // then left exactly as it was.
              if (field.Type == TType.List) {
                {
                  // The new list is assigned before ReadListBegin, so even an empty read, or one
                  // that fails at the header, leaves _roleStarExtras as a fresh list. The previous
                  // List instance is not modified, so anyone still holding it keeps seeing the old
                  // elements.
                  _roleStarExtras = new List<RoleStarExtra>();
                  // Only the element count from the header is used; each element is read as one
                  // RoleStarExtra struct.
                  TList _list16 = iprot.ReadListBegin();
                  // An old list of 4 elements followed by a stream count of 2 leaves exactly 2
                  // elements. A count of 0 leaves an empty list that is not null.
                  for( int _i17 = 0; _i17 < _list16.Count; ++_i17)
                  {
                    RoleStarExtra _elem18;
                    // Each element gets a fresh object and none is reused, so two identical
                    // elements in the stream become two separate instances.
                    _elem18 = new RoleStarExtra();
                    _elem18.Read(iprot);
                    // Add keeps stream order and keeps duplicates. This differs from the map
                    // cases, where a repeated key collapses into a single entry.
                    _roleStarExtras.Add(_elem18);
                  }
                  // Balances ReadListBegin; after this, the field's value has been fully consumed.
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 13 merges RoleTitle entries into roleTitles. Re-reading a stored title updates
            // that same instance, so other code already holding a reference to it sees the new
            // values without looking it up again.
            case 13:
              if (field.Type == TType.Map) {
                {
                  if (roleTitles == null) {
                    roleTitles = new Dictionary<int , RoleTitle>();
                  }
                  TMap _map19 = iprot.ReadMapBegin();
                  for( int _i20 = 0; _i20 < _map19.Count; ++_i20)
                  {
                    int _key21;
                    RoleTitle _val22;
                    _key21 = iprot.ReadI32();
                    roleTitles.TryGetValue(_key21, out _val22);
                    if (_val22 == null) {
                      _val22 = new RoleTitle();
                    }
                    _val22.Read(iprot);
                    roleTitles[_key21] = _val22;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 14 merges RoleRelation entries into roleRelations. Entries are stored one by
            // one as they are read, so if reading the fourth of six entries throws, the first
            // three are already in the dictionary and stay there.
            case 14:
              if (field.Type == TType.Map) {
                {
                  if (roleRelations == null) {
                    roleRelations = new Dictionary<int , RoleRelation>();
                  }
                  TMap _map23 = iprot.ReadMapBegin();
                  for( int _i24 = 0; _i24 < _map23.Count; ++_i24)
                  {
                    int _key25;
                    RoleRelation _val26;
                    _key25 = iprot.ReadI32();
                    roleRelations.TryGetValue(_key25, out _val26);
                    if (_val26 == null) {
                      _val26 = new RoleRelation();
                    }
                    _val26.Read(iprot);
                    roleRelations[_key25] = _val26;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 15 merges ExperienceInfo entries into _experienceInfos. Nothing in Read clears
            // this dictionary, so repeated calls over different streams only add keys or refresh
            // existing ones.
            case 15:
              if (field.Type == TType.Map) {
                {
                  if (_experienceInfos == null) {
                    _experienceInfos = new Dictionary<int , ExperienceInfo>();
                  }
                  TMap _map27 = iprot.ReadMapBegin();
                  for( int _i28 = 0; _i28 < _map27.Count; ++_i28)
                  {
                    int _key29;
                    ExperienceInfo _val30;
                    _key29 = iprot.ReadI32();
                    _experienceInfos.TryGetValue(_key29, out _val30);
                    if (_val30 == null) {
                      _val30 = new ExperienceInfo();
                    }
                    _val30.Read(iprot);
                    _experienceInfos[_key29] = _val30;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 16 merges RoleDesc entries into _roleDescs. If key 3 appears twice in the same
            // map, the dictionary ends with one RoleDesc for key 3 that has been read twice, the
            // later read applied on top of the earlier one.
            case 16:
              if (field.Type == TType.Map) {
                {
                  if (_roleDescs == null) {
                    _roleDescs = new Dictionary<int , RoleDesc>();
                  }
                  TMap _map31 = iprot.ReadMapBegin();
                  for( int _i32 = 0; _i32 < _map31.Count; ++_i32)
                  {
                    int _key33;
                    RoleDesc _val34;
                    _key33 = iprot.ReadI32();
                    _roleDescs.TryGetValue(_key33, out _val34);
                    if (_val34 == null) {
                      _val34 = new RoleDesc();
                    }
                    _val34.Read(iprot);
                    _roleDescs[_key33] = _val34;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 18 merges EquipBasic entries into _equipBasics. ID 17 has no case, so a field
            // 17 in the stream costs only a skip and leaves every member unchanged.
            case 18:
              if (field.Type == TType.Map) {
                {
                  if (_equipBasics == null) {
                    _equipBasics = new Dictionary<int , EquipBasic>();
                  }
                  TMap _map35 = iprot.ReadMapBegin();
                  for( int _i36 = 0; _i36 < _map35.Count; ++_i36)
                  {
                    int _key37;
                    EquipBasic _val38;
                    _key37 = iprot.ReadI32();
                    _equipBasics.TryGetValue(_key37, out _val38);
                    if (_val38 == null) {
                      _val38 = new EquipBasic();
                    }
                    _val38.Read(iprot);
                    _equipBasics[_key37] = _val38;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 19 merges EquipSmithingCost entries into _equipSmithingCost. The wire-type
            // check runs before ReadMapBegin, so a mismatched type never reaches the map reader
            // and is consumed by Skip instead.
            case 19:
              if (field.Type == TType.Map) {
                {
                  if (_equipSmithingCost == null) {
                    _equipSmithingCost = new Dictionary<int , EquipSmithingCost>();
                  }
                  TMap _map39 = iprot.ReadMapBegin();
                  for( int _i40 = 0; _i40 < _map39.Count; ++_i40)
                  {
                    int _key41;
                    EquipSmithingCost _val42;
                    _key41 = iprot.ReadI32();
                    _equipSmithingCost.TryGetValue(_key41, out _val42);
                    if (_val42 == null) {
                      _val42 = new EquipSmithingCost();
                    }
                    _val42.Read(iprot);
                    _equipSmithingCost[_key41] = _val42;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 20 merges into _equipSmithingAddition. If the dictionary is null and the field
            // arrives with the wrong type, it stays null. Readers of any map member can therefore
            // still find null after a Read that completed without error.
            case 20:
              if (field.Type == TType.Map) {
                {
                  if (_equipSmithingAddition == null) {
                    _equipSmithingAddition = new Dictionary<int , EquipSmithingAddition>();
                  }
                  TMap _map43 = iprot.ReadMapBegin();
                  for( int _i44 = 0; _i44 < _map43.Count; ++_i44)
                  {
                    int _key45;
                    EquipSmithingAddition _val46;
                    _key45 = iprot.ReadI32();
                    _equipSmithingAddition.TryGetValue(_key45, out _val46);
                    if (_val46 == null) {
                      _val46 = new EquipSmithingAddition();
                    }
                    _val46.Read(iprot);
                    _equipSmithingAddition[_key45] = _val46;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 21 merges EquipStrength entries into _equipStrength. The loop relies entirely
            // on the header count: a header announcing 10 entries makes exactly 10 key and value
            // reads, and the stream must actually contain them.
            case 21:
              if (field.Type == TType.Map) {
                {
                  if (_equipStrength == null) {
                    _equipStrength = new Dictionary<int , EquipStrength>();
                  }
                  TMap _map47 = iprot.ReadMapBegin();
                  for( int _i48 = 0; _i48 < _map47.Count; ++_i48)
                  {
                    int _key49;
                    EquipStrength _val50;
                    _key49 = iprot.ReadI32();
                    _equipStrength.TryGetValue(_key49, out _val50);
                    if (_val50 == null) {
                      _val50 = new EquipStrength();
                    }
                    _val50.Read(iprot);
                    _equipStrength[_key49] = _val50;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 22 merges into equipStrengthCost. A dictionary created here uses the default
            // int comparer, so keys match purely by numeric value.
            case 22:
              if (field.Type == TType.Map) {
                {
                  if (equipStrengthCost == null) {
                    equipStrengthCost = new Dictionary<int , EquipStrengthCost>();
                  }
                  TMap _map51 = iprot.ReadMapBegin();
                  for( int _i52 = 0; _i52 < _map51.Count; ++_i52)
                  {
                    int _key53;
                    EquipStrengthCost _val54;
                    _key53 = iprot.ReadI32();
                    equipStrengthCost.TryGetValue(_key53, out _val54);
                    if (_val54 == null) {
                      _val54 = new EquipStrengthCost();
                    }
                    _val54.Read(iprot);
                    equipStrengthCost[_key53] = _val54;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 23 merges EquipStrengthAddition entries. An entry for existing key 8 allocates
            // nothing, while an entry for new key 9 allocates one EquipStrengthAddition before its
            // Read.
            case 23:
              if (field.Type == TType.Map) {
                {
                  if (equipStrengthAddition == null) {
                    equipStrengthAddition = new Dictionary<int , EquipStrengthAddition>();
                  }
                  TMap _map55 = iprot.ReadMapBegin();
                  for( int _i56 = 0; _i56 < _map55.Count; ++_i56)
                  {
                    int _key57;
                    EquipStrengthAddition _val58;
                    _key57 = iprot.ReadI32();
                    equipStrengthAddition.TryGetValue(_key57, out _val58);
                    if (_val58 == null) {
                      _val58 = new EquipStrengthAddition();
                    }
                    _val58.Read(iprot);
                    equipStrengthAddition[_key57] = _val58;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 24 merges EquipSuit entries into equipSuit. The extra brace block around each
            // case body only scopes the numbered locals, which lets every case declare its own
            // map, key and value variables.
            case 24:
              if (field.Type == TType.Map) {
                {
                  if (equipSuit == null) {
                    equipSuit = new Dictionary<int , EquipSuit>();
                  }
                  TMap _map59 = iprot.ReadMapBegin();
                  for( int _i60 = 0; _i60 < _map59.Count; ++_i60)
                  {
                    int _key61;
                    EquipSuit _val62;
                    _key61 = iprot.ReadI32();
                    equipSuit.TryGetValue(_key61, out _val62);
                    if (_val62 == null) {
                      _val62 = new EquipSuit();
                    }
                    _val62.Read(iprot);
                    equipSuit[_key61] = _val62;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 25 rebuilds equipJewelConfig from EquipJewelConfig structs. Because list
            // fields are replaced, a stream sending 0 elements here empties the list, whereas an
            // empty map sent to a map field removes nothing.
            case 25:
              if (field.Type == TType.List) {
                {
                  equipJewelConfig = new List<EquipJewelConfig>();
                  TList _list63 = iprot.ReadListBegin();
                  for( int _i64 = 0; _i64 < _list63.Count; ++_i64)
                  {
                    EquipJewelConfig _elem65;
                    _elem65 = new EquipJewelConfig();
                    _elem65.Read(iprot);
                    equipJewelConfig.Add(_elem65);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 26 rebuilds equipSmithingJewelLevelConfig. Stream order is the only order it
            // keeps; the list is neither sorted nor indexed by any key.
            case 26:
              if (field.Type == TType.List) {
                {
                  equipSmithingJewelLevelConfig = new List<EquipSmithingJewelLevelConfig>();
                  TList _list66 = iprot.ReadListBegin();
                  for( int _i67 = 0; _i67 < _list66.Count; ++_i67)
                  {
                    EquipSmithingJewelLevelConfig _elem68;
                    _elem68 = new EquipSmithingJewelLevelConfig();
                    _elem68.Read(iprot);
                    equipSmithingJewelLevelConfig.Add(_elem68);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 31 merges BuffInfo entries into _buffs; IDs 27 to 30 have no case. Field 205
            // reads the same BuffInfo type into artifact_buffs, a separate dictionary, so a key
            // present in both maps refers to two distinct objects.
            case 31:
              if (field.Type == TType.Map) {
                {
                  if (_buffs == null) {
                    _buffs = new Dictionary<int , BuffInfo>();
                  }
                  TMap _map69 = iprot.ReadMapBegin();
                  for( int _i70 = 0; _i70 < _map69.Count; ++_i70)
                  {
                    int _key71;
                    BuffInfo _val72;
                    _key71 = iprot.ReadI32();
                    _buffs.TryGetValue(_key71, out _val72);
                    if (_val72 == null) {
                      _val72 = new BuffInfo();
                    }
                    _val72.Read(iprot);
                    _buffs[_key71] = _val72;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 41 merges EnemyInfo entries into _enemys; IDs 32 to 40 go to the default
            // branch. Field 175 reads the same value type into dailyEnemy, and the two
            // dictionaries never share instances.
            case 41:
              if (field.Type == TType.Map) {
                {
                  if (_enemys == null) {
                    _enemys = new Dictionary<int , EnemyInfo>();
                  }
                  TMap _map73 = iprot.ReadMapBegin();
                  for( int _i74 = 0; _i74 < _map73.Count; ++_i74)
                  {
                    int _key75;
                    EnemyInfo _val76;
                    _key75 = iprot.ReadI32();
                    _enemys.TryGetValue(_key75, out _val76);
                    if (_val76 == null) {
                      _val76 = new EnemyInfo();
                    }
                    _val76.Read(iprot);
                    _enemys[_key75] = _val76;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 45 merges CostInfo entries into _costs; IDs 42 to 44 have no case. With 5
            // stream entries, of which 2 keys already exist, the dictionary grows by 3.
            case 45:
              if (field.Type == TType.Map) {
                {
                  if (_costs == null) {
                    _costs = new Dictionary<int , CostInfo>();
                  }
                  TMap _map77 = iprot.ReadMapBegin();
                  for( int _i78 = 0; _i78 < _map77.Count; ++_i78)
                  {
                    int _key79;
                    CostInfo _val80;
                    _key79 = iprot.ReadI32();
                    _costs.TryGetValue(_key79, out _val80);
                    if (_val80 == null) {
                      _val80 = new CostInfo();
                    }
                    _val80.Read(iprot);
                    _costs[_key79] = _val80;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 46 merges ItemInfo entries into _items. Keys and values alternate on the wire,
            // so each ItemInfo is read to completion before the next key.
            case 46:
              if (field.Type == TType.Map) {
                {
                  if (_items == null) {
                    _items = new Dictionary<int , ItemInfo>();
                  }
                  TMap _map81 = iprot.ReadMapBegin();
                  for( int _i82 = 0; _i82 < _map81.Count; ++_i82)
                  {
                    int _key83;
                    ItemInfo _val84;
                    _key83 = iprot.ReadI32();
                    _items.TryGetValue(_key83, out _val84);
                    if (_val84 == null) {
                      _val84 = new ItemInfo();
                    }
                    _val84.Read(iprot);
                    _items[_key83] = _val84;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 47 merges BoxInfo entries into _boxes. A box stored under a key that this
            // stream omits survives unchanged.
            case 47:
              if (field.Type == TType.Map) {
                {
                  if (_boxes == null) {
                    _boxes = new Dictionary<int , BoxInfo>();
                  }
                  TMap _map85 = iprot.ReadMapBegin();
                  for( int _i86 = 0; _i86 < _map85.Count; ++_i86)
                  {
                    int _key87;
                    BoxInfo _val88;
                    _key87 = iprot.ReadI32();
                    _boxes.TryGetValue(_key87, out _val88);
                    if (_val88 == null) {
                      _val88 = new BoxInfo();
                    }
                    _val88.Read(iprot);
                    _boxes[_key87] = _val88;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 49 merges DropInfo entries into _drops; ID 48 has no case and is skipped.
            case 49:
              if (field.Type == TType.Map) {
                {
                  if (_drops == null) {
                    _drops = new Dictionary<int , DropInfo>();
                  }
                  TMap _map89 = iprot.ReadMapBegin();
                  for( int _i90 = 0; _i90 < _map89.Count; ++_i90)
                  {
                    int _key91;
                    DropInfo _val92;
                    _key91 = iprot.ReadI32();
                    _drops.TryGetValue(_key91, out _val92);
                    if (_val92 == null) {
                      _val92 = new DropInfo();
                    }
                    _val92.Read(iprot);
                    _drops[_key91] = _val92;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 50 reads the same DropInfo type as field 49, but into _drawcards. Key 10 in
            // field 49 and key 10 in field 50 become two unrelated DropInfo objects, each merged
            // only within its own dictionary.
            case 50:
              if (field.Type == TType.Map) {
                {
                  if (_drawcards == null) {
                    _drawcards = new Dictionary<int , DropInfo>();
                  }
                  TMap _map93 = iprot.ReadMapBegin();
                  for( int _i94 = 0; _i94 < _map93.Count; ++_i94)
                  {
                    int _key95;
                    DropInfo _val96;
                    _key95 = iprot.ReadI32();
                    _drawcards.TryGetValue(_key95, out _val96);
                    if (_val96 == null) {
                      _val96 = new DropInfo();
                    }
                    _val96.Read(iprot);
                    _drawcards[_key95] = _val96;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 51 replaces _dialogs with DialogInfo structs. A stream that carries field 51
            // but not field 52 replaces _dialogs and leaves _contents as it was, so the two lists
            // can come from different reads.
            case 51:
              if (field.Type == TType.List) {
                {
                  _dialogs = new List<DialogInfo>();
                  TList _list97 = iprot.ReadListBegin();
                  for( int _i98 = 0; _i98 < _list97.Count; ++_i98)
                  {
                    DialogInfo _elem99;
                    _elem99 = new DialogInfo();
                    _elem99.Read(iprot);
                    _dialogs.Add(_elem99);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 52 replaces _contents with a new list of DialogContent, one fresh instance per
            // element, in stream order.
            case 52:
              if (field.Type == TType.List) {
                {
                  _contents = new List<DialogContent>();
                  TList _list100 = iprot.ReadListBegin();
                  for( int _i101 = 0; _i101 < _list100.Count; ++_i101)
                  {
                    DialogContent _elem102;
                    _elem102 = new DialogContent();
                    _elem102.Read(iprot);
                    _contents.Add(_elem102);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 61 is the first string-keyed map: client_parameters, from name to Parameter;
            // IDs 53 to 60 have no case. The dictionary's default string comparer matches keys
            // exactly and case-sensitively, so two names that differ only in letter case become
            // two entries.
            case 61:
              if (field.Type == TType.Map) {
                {
                  if (client_parameters == null) {
                    client_parameters = new Dictionary<string , Parameter>();
                  }
                  TMap _map103 = iprot.ReadMapBegin();
                  for( int _i104 = 0; _i104 < _map103.Count; ++_i104)
                  {
                    string _key105;
                    Parameter _val106;
                    // The name is read before its Parameter value, in the same key-then-value
                    // order as the i32-keyed maps.
                    _key105 = iprot.ReadString();
                    client_parameters.TryGetValue(_key105, out _val106);
                    if (_val106 == null) {
                      _val106 = new Parameter();
                    }
                    _val106.Read(iprot);
                    client_parameters[_key105] = _val106;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 62 merges server_parameters the same way. The three parameter maps are
            // separate dictionaries, so one name can appear in each with a different Parameter.
            case 62:
              if (field.Type == TType.Map) {
                {
                  if (server_parameters == null) {
                    server_parameters = new Dictionary<string , Parameter>();
                  }
                  TMap _map107 = iprot.ReadMapBegin();
                  for( int _i108 = 0; _i108 < _map107.Count; ++_i108)
                  {
                    string _key109;
                    Parameter _val110;
                    _key109 = iprot.ReadString();
                    server_parameters.TryGetValue(_key109, out _val110);
                    if (_val110 == null) {
                      _val110 = new Parameter();
                    }
                    _val110.Read(iprot);
                    server_parameters[_key109] = _val110;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 63 merges common_parameters. A Parameter already stored under a name is read
            // into again rather than replaced, so references to it held elsewhere remain current.
            case 63:
              if (field.Type == TType.Map) {
                {
                  if (common_parameters == null) {
                    common_parameters = new Dictionary<string , Parameter>();
                  }
                  TMap _map111 = iprot.ReadMapBegin();
                  for( int _i112 = 0; _i112 < _map111.Count; ++_i112)
                  {
                    string _key113;
                    Parameter _val114;
                    _key113 = iprot.ReadString();
                    common_parameters.TryGetValue(_key113, out _val114);
                    if (_val114 == null) {
                      _val114 = new Parameter();
                    }
                    _val114.Read(iprot);
                    common_parameters[_key113] = _val114;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 71 merges CommonStage entries into _commonStages; IDs 64 to 70 are skipped by
            // the default branch.
            case 71:
              if (field.Type == TType.Map) {
                {
                  if (_commonStages == null) {
                    _commonStages = new Dictionary<int , CommonStage>();
                  }
                  TMap _map115 = iprot.ReadMapBegin();
                  for( int _i116 = 0; _i116 < _map115.Count; ++_i116)
                  {
                    int _key117;
                    CommonStage _val118;
                    _key117 = iprot.ReadI32();
                    _commonStages.TryGetValue(_key117, out _val118);
                    if (_val118 == null) {
                      _val118 = new CommonStage();
                    }
                    _val118.Read(iprot);
                    _commonStages[_key117] = _val118;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 72 merges ChapterDesc entries into _chapterDesc. Chapters absent from this
            // stream stay as previously loaded.
            case 72:
              if (field.Type == TType.Map) {
                {
                  if (_chapterDesc == null) {
                    _chapterDesc = new Dictionary<int , ChapterDesc>();
                  }
                  TMap _map119 = iprot.ReadMapBegin();
                  for( int _i120 = 0; _i120 < _map119.Count; ++_i120)
                  {
                    int _key121;
                    ChapterDesc _val122;
                    _key121 = iprot.ReadI32();
                    _chapterDesc.TryGetValue(_key121, out _val122);
                    if (_val122 == null) {
                      _val122 = new ChapterDesc();
                    }
                    _val122.Read(iprot);
                    _chapterDesc[_key121] = _val122;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 73 merges CityDesc entries into _cityDesc. Field 93 reads CityOnlineDesc into
            // cityOnlineDesc, a different dictionary with a different value type.
            case 73:
              if (field.Type == TType.Map) {
                {
                  if (_cityDesc == null) {
                    _cityDesc = new Dictionary<int , CityDesc>();
                  }
                  TMap _map123 = iprot.ReadMapBegin();
                  for( int _i124 = 0; _i124 < _map123.Count; ++_i124)
                  {
                    int _key125;
                    CityDesc _val126;
                    _key125 = iprot.ReadI32();
                    _cityDesc.TryGetValue(_key125, out _val126);
                    if (_val126 == null) {
                      _val126 = new CityDesc();
                    }
                    _val126.Read(iprot);
                    _cityDesc[_key125] = _val126;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 74 merges StoryStage entries into _storyStages. A map of 0 entries does
            // nothing beyond making sure the dictionary exists.
            case 74:
              if (field.Type == TType.Map) {
                {
                  if (_storyStages == null) {
                    _storyStages = new Dictionary<int , StoryStage>();
                  }
                  TMap _map127 = iprot.ReadMapBegin();
                  for( int _i128 = 0; _i128 < _map127.Count; ++_i128)
                  {
                    int _key129;
                    StoryStage _val130;
                    _key129 = iprot.ReadI32();
                    _storyStages.TryGetValue(_key129, out _val130);
                    if (_val130 == null) {
                      _val130 = new StoryStage();
                    }
                    _val130.Read(iprot);
                    _storyStages[_key129] = _val130;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 75 merges StoryDesc entries. A new StoryDesc is stored only after its Read
            // returns, so a throw inside that Read keeps it out of the dictionary. A reused one is
            // already stored and keeps whatever the failed Read had set.
            case 75:
              if (field.Type == TType.Map) {
                {
                  if (_storyDesc == null) {
                    _storyDesc = new Dictionary<int , StoryDesc>();
                  }
                  TMap _map131 = iprot.ReadMapBegin();
                  for( int _i132 = 0; _i132 < _map131.Count; ++_i132)
                  {
                    int _key133;
                    StoryDesc _val134;
                    _key133 = iprot.ReadI32();
                    _storyDesc.TryGetValue(_key133, out _val134);
                    if (_val134 == null) {
                      _val134 = new StoryDesc();
                    }
                    _val134.Read(iprot);
                    _storyDesc[_key133] = _val134;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 76 merges StoryDrop entries into storyDrop. Keys 100, 101 and 102 in the
            // stream add up to three new objects, fewer if some of those keys already exist.
            case 76:
              if (field.Type == TType.Map) {
                {
                  if (storyDrop == null) {
                    storyDrop = new Dictionary<int , StoryDrop>();
                  }
                  TMap _map135 = iprot.ReadMapBegin();
                  for( int _i136 = 0; _i136 < _map135.Count; ++_i136)
                  {
                    int _key137;
                    StoryDrop _val138;
                    _key137 = iprot.ReadI32();
                    storyDrop.TryGetValue(_key137, out _val138);
                    if (_val138 == null) {
                      _val138 = new StoryDrop();
                    }
                    _val138.Read(iprot);
                    storyDrop[_key137] = _val138;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 77 merges MonsterStage entries into _monsterStages. The same Dictionary
            // instance is kept across calls, so a reference taken before Read also reflects the
            // entries added here.
            case 77:
              if (field.Type == TType.Map) {
                {
                  if (_monsterStages == null) {
                    _monsterStages = new Dictionary<int , MonsterStage>();
                  }
                  TMap _map139 = iprot.ReadMapBegin();
                  for( int _i140 = 0; _i140 < _map139.Count; ++_i140)
                  {
                    int _key141;
                    MonsterStage _val142;
                    _key141 = iprot.ReadI32();
                    _monsterStages.TryGetValue(_key141, out _val142);
                    if (_val142 == null) {
                      _val142 = new MonsterStage();
                    }
                    _val142.Read(iprot);
                    _monsterStages[_key141] = _val142;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 78 replaces _stageBattleInfos. It is the only list among IDs 71 to 79, so
            // unlike its neighbours, its contents do not outlive a later Read that carries field
            // 78 again.
            case 78:
              if (field.Type == TType.List) {
                {
                  _stageBattleInfos = new List<StageBattleInfo>();
                  TList _list143 = iprot.ReadListBegin();
                  for( int _i144 = 0; _i144 < _list143.Count; ++_i144)
                  {
                    StageBattleInfo _elem145;
                    _elem145 = new StageBattleInfo();
                    _elem145.Read(iprot);
                    _stageBattleInfos.Add(_elem145);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 79 merges StageDesc entries into _stageDescs. If the header count is 2 but the
            // stream ends after one entry, the first StageDesc is already stored when the protocol
            // throws.
            case 79:
              if (field.Type == TType.Map) {
                {
                  if (_stageDescs == null) {
                    _stageDescs = new Dictionary<int , StageDesc>();
                  }
                  TMap _map146 = iprot.ReadMapBegin();
                  for( int _i147 = 0; _i147 < _map146.Count; ++_i147)
                  {
                    int _key148;
                    StageDesc _val149;
                    _key148 = iprot.ReadI32();
                    _stageDescs.TryGetValue(_key148, out _val149);
                    if (_val149 == null) {
                      _val149 = new StageDesc();
                    }
                    _val149.Read(iprot);
                    _stageDescs[_key148] = _val149;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 80 merges TalentTree entries into _talentTree. Field 81 fills _talentGrow
            // separately, and nothing here checks one map's keys against the other's.
            case 80:
              if (field.Type == TType.Map) {
                {
                  if (_talentTree == null) {
                    _talentTree = new Dictionary<int , TalentTree>();
                  }
                  TMap _map150 = iprot.ReadMapBegin();
                  for( int _i151 = 0; _i151 < _map150.Count; ++_i151)
                  {
                    int _key152;
                    TalentTree _val153;
                    _key152 = iprot.ReadI32();
                    _talentTree.TryGetValue(_key152, out _val153);
                    if (_val153 == null) {
                      _val153 = new TalentTree();
                    }
                    _val153.Read(iprot);
                    _talentTree[_key152] = _val153;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 81 merges TalentGrow entries into _talentGrow; existing keys are refreshed in
            // place and missing ones are added.
            case 81:
              if (field.Type == TType.Map) {
                {
                  if (_talentGrow == null) {
                    _talentGrow = new Dictionary<int , TalentGrow>();
                  }
                  TMap _map154 = iprot.ReadMapBegin();
                  for( int _i155 = 0; _i155 < _map154.Count; ++_i155)
                  {
                    int _key156;
                    TalentGrow _val157;
                    _key156 = iprot.ReadI32();
                    _talentGrow.TryGetValue(_key156, out _val157);
                    if (_val157 == null) {
                      _val157 = new TalentGrow();
                    }
                    _val157.Read(iprot);
                    _talentGrow[_key156] = _val157;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 82 starts a run of six accessory maps (82 to 87). Each uses i32 keys and is
            // merged independently of the others, so a stream carrying only field 84 leaves the
            // other five as they were.
            case 82:
              if (field.Type == TType.Map) {
                {
                  if (accessoryBasics == null) {
                    accessoryBasics = new Dictionary<int , AccessoryBasics>();
                  }
                  TMap _map158 = iprot.ReadMapBegin();
                  for( int _i159 = 0; _i159 < _map158.Count; ++_i159)
                  {
                    int _key160;
                    AccessoryBasics _val161;
                    _key160 = iprot.ReadI32();
                    accessoryBasics.TryGetValue(_key160, out _val161);
                    if (_val161 == null) {
                      _val161 = new AccessoryBasics();
                    }
                    _val161.Read(iprot);
                    accessoryBasics[_key160] = _val161;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 83 merges AccSmithingCost entries into accSmithingCost; an empty header still
            // creates the dictionary if it was null.
            case 83:
              if (field.Type == TType.Map) {
                {
                  if (accSmithingCost == null) {
                    accSmithingCost = new Dictionary<int , AccSmithingCost>();
                  }
                  TMap _map162 = iprot.ReadMapBegin();
                  for( int _i163 = 0; _i163 < _map162.Count; ++_i163)
                  {
                    int _key164;
                    AccSmithingCost _val165;
                    _key164 = iprot.ReadI32();
                    accSmithingCost.TryGetValue(_key164, out _val165);
                    if (_val165 == null) {
                      _val165 = new AccSmithingCost();
                    }
                    _val165.Read(iprot);
                    accSmithingCost[_key164] = _val165;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 84 merges AccSmithingAddition entries into accSmithingAddition. A list sent
            // under this ID is skipped, leaving the map unchanged.
            case 84:
              if (field.Type == TType.Map) {
                {
                  if (accSmithingAddition == null) {
                    accSmithingAddition = new Dictionary<int , AccSmithingAddition>();
                  }
                  TMap _map166 = iprot.ReadMapBegin();
                  for( int _i167 = 0; _i167 < _map166.Count; ++_i167)
                  {
                    int _key168;
                    AccSmithingAddition _val169;
                    _key168 = iprot.ReadI32();
                    accSmithingAddition.TryGetValue(_key168, out _val169);
                    if (_val169 == null) {
                      _val169 = new AccSmithingAddition();
                    }
                    _val169.Read(iprot);
                    accSmithingAddition[_key168] = _val169;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 85 merges AccessoryStrength entries into accessoryStrength; a duplicated key
            // within the stream ends as one entry read twice.
            case 85:
              if (field.Type == TType.Map) {
                {
                  if (accessoryStrength == null) {
                    accessoryStrength = new Dictionary<int , AccessoryStrength>();
                  }
                  TMap _map170 = iprot.ReadMapBegin();
                  for( int _i171 = 0; _i171 < _map170.Count; ++_i171)
                  {
                    int _key172;
                    AccessoryStrength _val173;
                    _key172 = iprot.ReadI32();
                    accessoryStrength.TryGetValue(_key172, out _val173);
                    if (_val173 == null) {
                      _val173 = new AccessoryStrength();
                    }
                    _val173.Read(iprot);
                    accessoryStrength[_key172] = _val173;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 86 merges AccStrengthCost entries into accStrengthCost. Entries already loaded
            // under keys the stream does not mention remain available.
            case 86:
              if (field.Type == TType.Map) {
                {
                  if (accStrengthCost == null) {
                    accStrengthCost = new Dictionary<int , AccStrengthCost>();
                  }
                  TMap _map174 = iprot.ReadMapBegin();
                  for( int _i175 = 0; _i175 < _map174.Count; ++_i175)
                  {
                    int _key176;
                    AccStrengthCost _val177;
                    _key176 = iprot.ReadI32();
                    accStrengthCost.TryGetValue(_key176, out _val177);
                    if (_val177 == null) {
                      _val177 = new AccStrengthCost();
                    }
                    _val177.Read(iprot);
                    accStrengthCost[_key176] = _val177;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 87 merges AccStrengthAddition entries; ID 88, just after it, has no case and
            // is skipped.
            case 87:
              if (field.Type == TType.Map) {
                {
                  if (accStrengthAddition == null) {
                    accStrengthAddition = new Dictionary<int , AccStrengthAddition>();
                  }
                  TMap _map178 = iprot.ReadMapBegin();
                  for( int _i179 = 0; _i179 < _map178.Count; ++_i179)
                  {
                    int _key180;
                    AccStrengthAddition _val181;
                    _key180 = iprot.ReadI32();
                    accStrengthAddition.TryGetValue(_key180, out _val181);
                    if (_val181 == null) {
                      _val181 = new AccStrengthAddition();
                    }
                    _val181.Read(iprot);
                    accStrengthAddition[_key180] = _val181;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 89 merges ShopItem entries into gloryShop. ShopItem is the value type of nine
            // separate dictionaries here (fields 89, 90, 91, 92, 181, 208, 221, 222 and 226), and
            // each one reuses objects only within itself.
            case 89:
              if (field.Type == TType.Map) {
                {
                  if (gloryShop == null) {
                    gloryShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map182 = iprot.ReadMapBegin();
                  for( int _i183 = 0; _i183 < _map182.Count; ++_i183)
                  {
                    int _key184;
                    ShopItem _val185;
                    _key184 = iprot.ReadI32();
                    gloryShop.TryGetValue(_key184, out _val185);
                    if (_val185 == null) {
                      _val185 = new ShopItem();
                    }
                    _val185.Read(iprot);
                    gloryShop[_key184] = _val185;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 90 merges ShopItem entries into smeltingShop. Key 1 here and key 1 in
            // gloryShop are distinct ShopItem objects.
            case 90:
              if (field.Type == TType.Map) {
                {
                  if (smeltingShop == null) {
                    smeltingShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map186 = iprot.ReadMapBegin();
                  for( int _i187 = 0; _i187 < _map186.Count; ++_i187)
                  {
                    int _key188;
                    ShopItem _val189;
                    _key188 = iprot.ReadI32();
                    smeltingShop.TryGetValue(_key188, out _val189);
                    if (_val189 == null) {
                      _val189 = new ShopItem();
                    }
                    _val189.Read(iprot);
                    smeltingShop[_key188] = _val189;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 91 merges ShopItem entries into battlecoinShop. A stream carrying 3 entries
            // for new keys adds exactly 3 ShopItem objects.
            case 91:
              if (field.Type == TType.Map) {
                {
                  if (battlecoinShop == null) {
                    battlecoinShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map190 = iprot.ReadMapBegin();
                  for( int _i191 = 0; _i191 < _map190.Count; ++_i191)
                  {
                    int _key192;
                    ShopItem _val193;
                    _key192 = iprot.ReadI32();
                    battlecoinShop.TryGetValue(_key192, out _val193);
                    if (_val193 == null) {
                      _val193 = new ShopItem();
                    }
                    _val193.Read(iprot);
                    battlecoinShop[_key192] = _val193;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 92 merges ShopItem entries into ancientShop. Field 155 reads
            // ShopItemForAncient elements into ancientBusinessMan, a list with a different element
            // type.
            case 92:
              if (field.Type == TType.Map) {
                {
                  if (ancientShop == null) {
                    ancientShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map194 = iprot.ReadMapBegin();
                  for( int _i195 = 0; _i195 < _map194.Count; ++_i195)
                  {
                    int _key196;
                    ShopItem _val197;
                    _key196 = iprot.ReadI32();
                    ancientShop.TryGetValue(_key196, out _val197);
                    if (_val197 == null) {
                      _val197 = new ShopItem();
                    }
                    _val197.Read(iprot);
                    ancientShop[_key196] = _val197;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 93 merges CityOnlineDesc entries into cityOnlineDesc, keyed by i32 like the
            // CityDesc map of field 73.
            case 93:
              if (field.Type == TType.Map) {
                {
                  if (cityOnlineDesc == null) {
                    cityOnlineDesc = new Dictionary<int , CityOnlineDesc>();
                  }
                  TMap _map198 = iprot.ReadMapBegin();
                  for( int _i199 = 0; _i199 < _map198.Count; ++_i199)
                  {
                    int _key200;
                    CityOnlineDesc _val201;
                    _key200 = iprot.ReadI32();
                    cityOnlineDesc.TryGetValue(_key200, out _val201);
                    if (_val201 == null) {
                      _val201 = new CityOnlineDesc();
                    }
                    _val201.Read(iprot);
                    cityOnlineDesc[_key200] = _val201;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 94 merges CityOnlinePointInfo entries. Stored points not mentioned in the
            // stream are left as they are.
            case 94:
              if (field.Type == TType.Map) {
                {
                  if (cityOnlinePointInfo == null) {
                    cityOnlinePointInfo = new Dictionary<int , CityOnlinePointInfo>();
                  }
                  TMap _map202 = iprot.ReadMapBegin();
                  for( int _i203 = 0; _i203 < _map202.Count; ++_i203)
                  {
                    int _key204;
                    CityOnlinePointInfo _val205;
                    _key204 = iprot.ReadI32();
                    cityOnlinePointInfo.TryGetValue(_key204, out _val205);
                    if (_val205 == null) {
                      _val205 = new CityOnlinePointInfo();
                    }
                    _val205.Read(iprot);
                    cityOnlinePointInfo[_key204] = _val205;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 95 merges Monster entries into _monsters. Each Monster is read with the same
            // protocol, so its nested data is consumed before the next key.
            case 95:
              if (field.Type == TType.Map) {
                {
                  if (_monsters == null) {
                    _monsters = new Dictionary<int , Monster>();
                  }
                  TMap _map206 = iprot.ReadMapBegin();
                  for( int _i207 = 0; _i207 < _map206.Count; ++_i207)
                  {
                    int _key208;
                    Monster _val209;
                    _key208 = iprot.ReadI32();
                    _monsters.TryGetValue(_key208, out _val209);
                    if (_val209 == null) {
                      _val209 = new Monster();
                    }
                    _val209.Read(iprot);
                    // Assigning through the indexer is also what keeps a reused Monster in place;
                    // the stored reference never changes once a key exists.
                    _monsters[_key208] = _val209;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 96 merges MonsterSkill entries into _monsterSkill. Field 191 fills
            // monsterPassvieSkill separately with a different value type.
            case 96:
              if (field.Type == TType.Map) {
                {
                  if (_monsterSkill == null) {
                    _monsterSkill = new Dictionary<int , MonsterSkill>();
                  }
                  TMap _map210 = iprot.ReadMapBegin();
                  for( int _i211 = 0; _i211 < _map210.Count; ++_i211)
                  {
                    int _key212;
                    MonsterSkill _val213;
                    _key212 = iprot.ReadI32();
                    _monsterSkill.TryGetValue(_key212, out _val213);
                    if (_val213 == null) {
                      _val213 = new MonsterSkill();
                    }
                    _val213.Read(iprot);
                    _monsterSkill[_key212] = _val213;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 97 merges MonsterSkillCost entries into _monsterSkillCost.
            case 97:
              if (field.Type == TType.Map) {
                {
                  if (_monsterSkillCost == null) {
                    _monsterSkillCost = new Dictionary<int , MonsterSkillCost>();
                  }
                  TMap _map214 = iprot.ReadMapBegin();
                  for( int _i215 = 0; _i215 < _map214.Count; ++_i215)
                  {
                    int _key216;
                    MonsterSkillCost _val217;
                    _key216 = iprot.ReadI32();
                    _monsterSkillCost.TryGetValue(_key216, out _val217);
                    if (_val217 == null) {
                      _val217 = new MonsterSkillCost();
                    }
                    _val217.Read(iprot);
                    _monsterSkillCost[_key216] = _val217;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 98 replaces _monsterDevelopLimit with a list, while its neighbours 97 and 99
            // merge maps. A second Read carrying field 98 drops the earlier limits entirely.
            case 98:
              if (field.Type == TType.List) {
                {
                  _monsterDevelopLimit = new List<MonsterDevelopLimit>();
                  TList _list218 = iprot.ReadListBegin();
                  for( int _i219 = 0; _i219 < _list218.Count; ++_i219)
                  {
                    MonsterDevelopLimit _elem220;
                    _elem220 = new MonsterDevelopLimit();
                    _elem220.Read(iprot);
                    _monsterDevelopLimit.Add(_elem220);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 99 merges MonsterDevelopRandom entries into _monsterDevelopRandom.
            case 99:
              if (field.Type == TType.Map) {
                {
                  if (_monsterDevelopRandom == null) {
                    _monsterDevelopRandom = new Dictionary<int , MonsterDevelopRandom>();
                  }
                  TMap _map221 = iprot.ReadMapBegin();
                  for( int _i222 = 0; _i222 < _map221.Count; ++_i222)
                  {
                    int _key223;
                    MonsterDevelopRandom _val224;
                    _key223 = iprot.ReadI32();
                    _monsterDevelopRandom.TryGetValue(_key223, out _val224);
                    if (_val224 == null) {
                      _val224 = new MonsterDevelopRandom();
                    }
                    _val224.Read(iprot);
                    _monsterDevelopRandom[_key223] = _val224;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 100 merges WorldBossDesc entries into worldBossDesc.
            case 100:
              if (field.Type == TType.Map) {
                {
                  if (worldBossDesc == null) {
                    worldBossDesc = new Dictionary<int , WorldBossDesc>();
                  }
                  TMap _map225 = iprot.ReadMapBegin();
                  for( int _i226 = 0; _i226 < _map225.Count; ++_i226)
                  {
                    int _key227;
                    WorldBossDesc _val228;
                    _key227 = iprot.ReadI32();
                    worldBossDesc.TryGetValue(_key227, out _val228);
                    if (_val228 == null) {
                      _val228 = new WorldBossDesc();
                    }
                    _val228.Read(iprot);
                    worldBossDesc[_key227] = _val228;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 101 replaces worldBoss with WorldBossEnemy elements. Fields 103 and 104 use
            // the same element type for worldBossElite and worldBossEnemy, but the three lists are
            // built separately and share no instances.
            case 101:
              if (field.Type == TType.List) {
                {
                  worldBoss = new List<WorldBossEnemy>();
                  TList _list229 = iprot.ReadListBegin();
                  for( int _i230 = 0; _i230 < _list229.Count; ++_i230)
                  {
                    WorldBossEnemy _elem231;
                    _elem231 = new WorldBossEnemy();
                    _elem231.Read(iprot);
                    worldBoss.Add(_elem231);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 102 merges WorldBossArmy entries into worldBossArmy; it is the only map among
            // IDs 101 to 104.
            case 102:
              if (field.Type == TType.Map) {
                {
                  if (worldBossArmy == null) {
                    worldBossArmy = new Dictionary<int , WorldBossArmy>();
                  }
                  TMap _map232 = iprot.ReadMapBegin();
                  for( int _i233 = 0; _i233 < _map232.Count; ++_i233)
                  {
                    int _key234;
                    WorldBossArmy _val235;
                    _key234 = iprot.ReadI32();
                    worldBossArmy.TryGetValue(_key234, out _val235);
                    if (_val235 == null) {
                      _val235 = new WorldBossArmy();
                    }
                    _val235.Read(iprot);
                    worldBossArmy[_key234] = _val235;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 103 replaces worldBossElite. An element that equals one in worldBoss is still
            // a separate object here.
            case 103:
              if (field.Type == TType.List) {
                {
                  worldBossElite = new List<WorldBossEnemy>();
                  TList _list236 = iprot.ReadListBegin();
                  for( int _i237 = 0; _i237 < _list236.Count; ++_i237)
                  {
                    WorldBossEnemy _elem238;
                    _elem238 = new WorldBossEnemy();
                    _elem238.Read(iprot);
                    worldBossElite.Add(_elem238);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 104 replaces worldBossEnemy. 5 elements on the wire give exactly 5 list
            // entries, whatever the list held before.
            case 104:
              if (field.Type == TType.List) {
                {
                  worldBossEnemy = new List<WorldBossEnemy>();
                  TList _list239 = iprot.ReadListBegin();
                  for( int _i240 = 0; _i240 < _list239.Count; ++_i240)
                  {
                    WorldBossEnemy _elem241;
                    _elem241 = new WorldBossEnemy();
                    _elem241.Read(iprot);
                    worldBossEnemy.Add(_elem241);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 105 merges WorldBossPartners entries into worldBossPartners.
            case 105:
              if (field.Type == TType.Map) {
                {
                  if (worldBossPartners == null) {
                    worldBossPartners = new Dictionary<int , WorldBossPartners>();
                  }
                  TMap _map242 = iprot.ReadMapBegin();
                  for( int _i243 = 0; _i243 < _map242.Count; ++_i243)
                  {
                    int _key244;
                    WorldBossPartners _val245;
                    _key244 = iprot.ReadI32();
                    worldBossPartners.TryGetValue(_key244, out _val245);
                    if (_val245 == null) {
                      _val245 = new WorldBossPartners();
                    }
                    _val245.Read(iprot);
                    worldBossPartners[_key244] = _val245;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 106 replaces worldBossRankReward. IDs 107 to 109, which follow it, have no
            // case.
            case 106:
              if (field.Type == TType.List) {
                {
                  worldBossRankReward = new List<WorldBossRankReward>();
                  TList _list246 = iprot.ReadListBegin();
                  for( int _i247 = 0; _i247 < _list246.Count; ++_i247)
                  {
                    WorldBossRankReward _elem248;
                    _elem248 = new WorldBossRankReward();
                    _elem248.Read(iprot);
                    worldBossRankReward.Add(_elem248);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 110 merges TacticalBasics entries into tacticalBasics.
            case 110:
              if (field.Type == TType.Map) {
                {
                  if (tacticalBasics == null) {
                    tacticalBasics = new Dictionary<int , TacticalBasics>();
                  }
                  TMap _map249 = iprot.ReadMapBegin();
                  for( int _i250 = 0; _i250 < _map249.Count; ++_i250)
                  {
                    int _key251;
                    TacticalBasics _val252;
                    _key251 = iprot.ReadI32();
                    tacticalBasics.TryGetValue(_key251, out _val252);
                    if (_val252 == null) {
                      _val252 = new TacticalBasics();
                    }
                    _val252.Read(iprot);
                    tacticalBasics[_key251] = _val252;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 111 merges TacticalLevelUpCost entries into tacticalLevelUpCost.
            case 111:
              if (field.Type == TType.Map) {
                {
                  if (tacticalLevelUpCost == null) {
                    tacticalLevelUpCost = new Dictionary<int , TacticalLevelUpCost>();
                  }
                  TMap _map253 = iprot.ReadMapBegin();
                  for( int _i254 = 0; _i254 < _map253.Count; ++_i254)
                  {
                    int _key255;
                    TacticalLevelUpCost _val256;
                    _key255 = iprot.ReadI32();
                    tacticalLevelUpCost.TryGetValue(_key255, out _val256);
                    if (_val256 == null) {
                      _val256 = new TacticalLevelUpCost();
                    }
                    _val256.Read(iprot);
                    tacticalLevelUpCost[_key255] = _val256;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 112 replaces tacticalRefresh with TacticalRefresh elements in stream order.
            case 112:
              if (field.Type == TType.List) {
                {
                  tacticalRefresh = new List<TacticalRefresh>();
                  TList _list257 = iprot.ReadListBegin();
                  for( int _i258 = 0; _i258 < _list257.Count; ++_i258)
                  {
                    TacticalRefresh _elem259;
                    _elem259 = new TacticalRefresh();
                    _elem259.Read(iprot);
                    tacticalRefresh.Add(_elem259);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 113 merges Reinforcement entries into reinforcement; IDs 114 to 119 are
            // skipped by the default branch.
            case 113:
              if (field.Type == TType.Map) {
                {
                  if (reinforcement == null) {
                    reinforcement = new Dictionary<int , Reinforcement>();
                  }
                  TMap _map260 = iprot.ReadMapBegin();
                  for( int _i261 = 0; _i261 < _map260.Count; ++_i261)
                  {
                    int _key262;
                    Reinforcement _val263;
                    _key262 = iprot.ReadI32();
                    reinforcement.TryGetValue(_key262, out _val263);
                    if (_val263 == null) {
                      _val263 = new Reinforcement();
                    }
                    _val263.Read(iprot);
                    reinforcement[_key262] = _val263;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 120 replaces screenWord with ScreenWord structs. Duplicates in the stream stay
            // duplicates in the list, since elements are never compared.
            case 120:
              if (field.Type == TType.List) {
                {
                  screenWord = new List<ScreenWord>();
                  TList _list264 = iprot.ReadListBegin();
                  for( int _i265 = 0; _i265 < _list264.Count; ++_i265)
                  {
                    ScreenWord _elem266;
                    _elem266 = new ScreenWord();
                    _elem266.Read(iprot);
                    screenWord.Add(_elem266);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 121 replaces official_rank; IDs 122 to 130 have no case.
            case 121:
              if (field.Type == TType.List) {
                {
                  official_rank = new List<OfficialRank>();
                  TList _list267 = iprot.ReadListBegin();
                  for( int _i268 = 0; _i268 < _list267.Count; ++_i268)
                  {
                    OfficialRank _elem269;
                    _elem269 = new OfficialRank();
                    _elem269.Read(iprot);
                    official_rank.Add(_elem269);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 131 merges AncientStage entries into ancientStage. The fields that follow, 132
            // to 137, are all lists and are replaced instead of merged.
            case 131:
              if (field.Type == TType.Map) {
                {
                  if (ancientStage == null) {
                    ancientStage = new Dictionary<int , AncientStage>();
                  }
                  TMap _map270 = iprot.ReadMapBegin();
                  for( int _i271 = 0; _i271 < _map270.Count; ++_i271)
                  {
                    int _key272;
                    AncientStage _val273;
                    _key272 = iprot.ReadI32();
                    ancientStage.TryGetValue(_key272, out _val273);
                    if (_val273 == null) {
                      _val273 = new AncientStage();
                    }
                    _val273.Read(iprot);
                    ancientStage[_key272] = _val273;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 132 replaces ancientEnemy with AncientEnemy elements. Field 133 builds
            // ancientRareboss from the same type, but separately.
            case 132:
              if (field.Type == TType.List) {
                {
                  ancientEnemy = new List<AncientEnemy>();
                  TList _list274 = iprot.ReadListBegin();
                  for( int _i275 = 0; _i275 < _list274.Count; ++_i275)
                  {
                    AncientEnemy _elem276;
                    _elem276 = new AncientEnemy();
                    _elem276.Read(iprot);
                    ancientEnemy.Add(_elem276);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 133 replaces ancientRareboss; a stream carrying field 132 alone leaves this
            // list unchanged.
            case 133:
              if (field.Type == TType.List) {
                {
                  ancientRareboss = new List<AncientEnemy>();
                  TList _list277 = iprot.ReadListBegin();
                  for( int _i278 = 0; _i278 < _list277.Count; ++_i278)
                  {
                    AncientEnemy _elem279;
                    _elem279 = new AncientEnemy();
                    _elem279.Read(iprot);
                    ancientRareboss.Add(_elem279);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 134 replaces ancientEnemyTeam with AncientEnemyTeam elements.
            case 134:
              if (field.Type == TType.List) {
                {
                  ancientEnemyTeam = new List<AncientEnemyTeam>();
                  TList _list280 = iprot.ReadListBegin();
                  for( int _i281 = 0; _i281 < _list280.Count; ++_i281)
                  {
                    AncientEnemyTeam _elem282;
                    _elem282 = new AncientEnemyTeam();
                    _elem282.Read(iprot);
                    ancientEnemyTeam.Add(_elem282);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 135 replaces ancientReward. With a header count of 0, the list becomes empty,
            // not null.
            case 135:
              if (field.Type == TType.List) {
                {
                  ancientReward = new List<AncientReward>();
                  TList _list283 = iprot.ReadListBegin();
                  for( int _i284 = 0; _i284 < _list283.Count; ++_i284)
                  {
                    AncientReward _elem285;
                    _elem285 = new AncientReward();
                    _elem285.Read(iprot);
                    ancientReward.Add(_elem285);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 136 replaces ancientRoute, keeping the element order exactly as sent.
            case 136:
              if (field.Type == TType.List) {
                {
                  ancientRoute = new List<AncientRoute>();
                  TList _list286 = iprot.ReadListBegin();
                  for( int _i287 = 0; _i287 < _list286.Count; ++_i287)
                  {
                    AncientRoute _elem288;
                    _elem288 = new AncientRoute();
                    _elem288.Read(iprot);
                    ancientRoute.Add(_elem288);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 137 replaces ancientBuffs; IDs 138 and 139 have no case.
            case 137:
              if (field.Type == TType.List) {
                {
                  ancientBuffs = new List<AncientBuff>();
                  TList _list289 = iprot.ReadListBegin();
                  for( int _i290 = 0; _i290 < _list289.Count; ++_i290)
                  {
                    AncientBuff _elem291;
                    _elem291 = new AncientBuff();
                    _elem291.Read(iprot);
                    ancientBuffs.Add(_elem291);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 140 merges JewelInfo entries into jewelInfo.
            case 140:
              if (field.Type == TType.Map) {
                {
                  if (jewelInfo == null) {
                    jewelInfo = new Dictionary<int , JewelInfo>();
                  }
                  TMap _map292 = iprot.ReadMapBegin();
                  for( int _i293 = 0; _i293 < _map292.Count; ++_i293)
                  {
                    int _key294;
                    JewelInfo _val295;
                    _key294 = iprot.ReadI32();
                    jewelInfo.TryGetValue(_key294, out _val295);
                    if (_val295 == null) {
                      _val295 = new JewelInfo();
                    }
                    _val295.Read(iprot);
                    jewelInfo[_key294] = _val295;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 141 merges MissionInfo entries into missionInfo.
            case 141:
              if (field.Type == TType.Map) {
                {
                  if (missionInfo == null) {
                    missionInfo = new Dictionary<int , MissionInfo>();
                  }
                  TMap _map296 = iprot.ReadMapBegin();
                  for( int _i297 = 0; _i297 < _map296.Count; ++_i297)
                  {
                    int _key298;
                    MissionInfo _val299;
                    _key298 = iprot.ReadI32();
                    missionInfo.TryGetValue(_key298, out _val299);
                    if (_val299 == null) {
                      _val299 = new MissionInfo();
                    }
                    _val299.Read(iprot);
                    missionInfo[_key298] = _val299;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 142 merges CityAssets entries into city_assets.
            case 142:
              if (field.Type == TType.Map) {
                {
                  if (city_assets == null) {
                    city_assets = new Dictionary<int , CityAssets>();
                  }
                  TMap _map300 = iprot.ReadMapBegin();
                  for( int _i301 = 0; _i301 < _map300.Count; ++_i301)
                  {
                    int _key302;
                    CityAssets _val303;
                    _key302 = iprot.ReadI32();
                    city_assets.TryGetValue(_key302, out _val303);
                    if (_val303 == null) {
                      _val303 = new CityAssets();
                    }
                    _val303.Read(iprot);
                    city_assets[_key302] = _val303;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 143 replaces thief_drop, while field 144 merges thief_info. After two Reads,
            // thief_info may hold entries from both streams, but thief_drop holds only the latest
            // one.
            case 143:
              if (field.Type == TType.List) {
                {
                  thief_drop = new List<ThiefDrop>();
                  TList _list304 = iprot.ReadListBegin();
                  for( int _i305 = 0; _i305 < _list304.Count; ++_i305)
                  {
                    ThiefDrop _elem306;
                    _elem306 = new ThiefDrop();
                    _elem306.Read(iprot);
                    thief_drop.Add(_elem306);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 144 merges ThiefInfo entries into thief_info.
            case 144:
              if (field.Type == TType.Map) {
                {
                  if (thief_info == null) {
                    thief_info = new Dictionary<int , ThiefInfo>();
                  }
                  TMap _map307 = iprot.ReadMapBegin();
                  for( int _i308 = 0; _i308 < _map307.Count; ++_i308)
                  {
                    int _key309;
                    ThiefInfo _val310;
                    _key309 = iprot.ReadI32();
                    thief_info.TryGetValue(_key309, out _val310);
                    if (_val310 == null) {
                      _val310 = new ThiefInfo();
                    }
                    _val310.Read(iprot);
                    thief_info[_key309] = _val310;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 145 replaces tutorial with UserTutorial elements. Field 172 merges
            // UserTutorialReward entries into tutorial_drop separately.
            case 145:
              if (field.Type == TType.List) {
                {
                  tutorial = new List<UserTutorial>();
                  TList _list311 = iprot.ReadListBegin();
                  for( int _i312 = 0; _i312 < _list311.Count; ++_i312)
                  {
                    UserTutorial _elem313;
                    _elem313 = new UserTutorial();
                    _elem313.Read(iprot);
                    tutorial.Add(_elem313);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 146 merges TowerFloor entries into towerInfo. The towerEnemies list read by
            // field 147 is replaced rather than merged, so the two can reflect different reads.
            case 146:
              if (field.Type == TType.Map) {
                {
                  if (towerInfo == null) {
                    towerInfo = new Dictionary<int , TowerFloor>();
                  }
                  TMap _map314 = iprot.ReadMapBegin();
                  for( int _i315 = 0; _i315 < _map314.Count; ++_i315)
                  {
                    int _key316;
                    TowerFloor _val317;
                    _key316 = iprot.ReadI32();
                    towerInfo.TryGetValue(_key316, out _val317);
                    if (_val317 == null) {
                      _val317 = new TowerFloor();
                    }
                    _val317.Read(iprot);
                    towerInfo[_key316] = _val317;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 147 replaces towerEnemies with TowerMonster elements.
            case 147:
              if (field.Type == TType.List) {
                {
                  towerEnemies = new List<TowerMonster>();
                  TList _list318 = iprot.ReadListBegin();
                  for( int _i319 = 0; _i319 < _list318.Count; ++_i319)
                  {
                    TowerMonster _elem320;
                    _elem320 = new TowerMonster();
                    _elem320.Read(iprot);
                    towerEnemies.Add(_elem320);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 148 replaces moneyLotteryScore with ScoreItem elements. ScoreItem is the
            // element type of five lists here (fields 148, 149, 160, 227 and 228), and each is
            // rebuilt on its own.
            case 148:
              if (field.Type == TType.List) {
                {
                  moneyLotteryScore = new List<ScoreItem>();
                  TList _list321 = iprot.ReadListBegin();
                  for( int _i322 = 0; _i322 < _list321.Count; ++_i322)
                  {
                    ScoreItem _elem323;
                    _elem323 = new ScoreItem();
                    _elem323.Read(iprot);
                    moneyLotteryScore.Add(_elem323);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 149 replaces diamondLotteryScore. It shares the ScoreItem type with field 148,
            // but no instances.
            case 149:
              if (field.Type == TType.List) {
                {
                  diamondLotteryScore = new List<ScoreItem>();
                  TList _list324 = iprot.ReadListBegin();
                  for( int _i325 = 0; _i325 < _list324.Count; ++_i325)
                  {
                    ScoreItem _elem326;
                    _elem326 = new ScoreItem();
                    _elem326.Read(iprot);
                    diamondLotteryScore.Add(_elem326);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 150 merges RobberyDesc entries into robberyDesc.
            case 150:
              if (field.Type == TType.Map) {
                {
                  if (robberyDesc == null) {
                    robberyDesc = new Dictionary<int , RobberyDesc>();
                  }
                  TMap _map327 = iprot.ReadMapBegin();
                  for( int _i328 = 0; _i328 < _map327.Count; ++_i328)
                  {
                    int _key329;
                    RobberyDesc _val330;
                    _key329 = iprot.ReadI32();
                    robberyDesc.TryGetValue(_key329, out _val330);
                    if (_val330 == null) {
                      _val330 = new RobberyDesc();
                    }
                    _val330.Read(iprot);
                    robberyDesc[_key329] = _val330;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 151 replaces robberyRadios with RobberyRadio elements.
            case 151:
              if (field.Type == TType.List) {
                {
                  robberyRadios = new List<RobberyRadio>();
                  TList _list331 = iprot.ReadListBegin();
                  for( int _i332 = 0; _i332 < _list331.Count; ++_i332)
                  {
                    RobberyRadio _elem333;
                    _elem333 = new RobberyRadio();
                    _elem333.Read(iprot);
                    robberyRadios.Add(_elem333);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 152 replaces robberyDraw with RobberyDraw elements.
            case 152:
              if (field.Type == TType.List) {
                {
                  robberyDraw = new List<RobberyDraw>();
                  TList _list334 = iprot.ReadListBegin();
                  for( int _i335 = 0; _i335 < _list334.Count; ++_i335)
                  {
                    RobberyDraw _elem336;
                    _elem336 = new RobberyDraw();
                    _elem336.Read(iprot);
                    robberyDraw.Add(_elem336);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 153 replaces playerName with NameInfo elements. Field 154 builds robotName
            // from the same type, but separately.
            case 153:
              if (field.Type == TType.List) {
                {
                  playerName = new List<NameInfo>();
                  TList _list337 = iprot.ReadListBegin();
                  for( int _i338 = 0; _i338 < _list337.Count; ++_i338)
                  {
                    NameInfo _elem339;
                    _elem339 = new NameInfo();
                    _elem339.Read(iprot);
                    playerName.Add(_elem339);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 154 replaces robotName. The same NameInfo content in both lists yields two
            // separate objects.
            case 154:
              if (field.Type == TType.List) {
                {
                  robotName = new List<NameInfo>();
                  TList _list340 = iprot.ReadListBegin();
                  for( int _i341 = 0; _i341 < _list340.Count; ++_i341)
                  {
                    NameInfo _elem342;
                    _elem342 = new NameInfo();
                    _elem342.Read(iprot);
                    robotName.Add(_elem342);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 155 replaces ancientBusinessMan with ShopItemForAncient elements.
            case 155:
              if (field.Type == TType.List) {
                {
                  ancientBusinessMan = new List<ShopItemForAncient>();
                  TList _list343 = iprot.ReadListBegin();
                  for( int _i344 = 0; _i344 < _list343.Count; ++_i344)
                  {
                    ShopItemForAncient _elem345;
                    _elem345 = new ShopItemForAncient();
                    _elem345.Read(iprot);
                    ancientBusinessMan.Add(_elem345);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 156 replaces arenaFirstReward with ArenaFirstReward elements.
            case 156:
              if (field.Type == TType.List) {
                {
                  arenaFirstReward = new List<ArenaFirstReward>();
                  TList _list346 = iprot.ReadListBegin();
                  for( int _i347 = 0; _i347 < _list346.Count; ++_i347)
                  {
                    ArenaFirstReward _elem348;
                    _elem348 = new ArenaFirstReward();
                    _elem348.Read(iprot);
                    arenaFirstReward.Add(_elem348);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 157 replaces arenaDailyReward with ArenaDailyReward elements.
            case 157:
              if (field.Type == TType.List) {
                {
                  arenaDailyReward = new List<ArenaDailyReward>();
                  TList _list349 = iprot.ReadListBegin();
                  for( int _i350 = 0; _i350 < _list349.Count; ++_i350)
                  {
                    ArenaDailyReward _elem351;
                    _elem351 = new ArenaDailyReward();
                    _elem351.Read(iprot);
                    arenaDailyReward.Add(_elem351);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 158 merges MonthSignIn entries into monthSignIn. Field 223 merges LuxurySignIn
            // entries into luxurySignIn separately.
            case 158:
              if (field.Type == TType.Map) {
                {
                  if (monthSignIn == null) {
                    monthSignIn = new Dictionary<int , MonthSignIn>();
                  }
                  TMap _map352 = iprot.ReadMapBegin();
                  for( int _i353 = 0; _i353 < _map352.Count; ++_i353)
                  {
                    int _key354;
                    MonthSignIn _val355;
                    _key354 = iprot.ReadI32();
                    // As in every map case, a present key returns the stored MonthSignIn, which
                    // the Read below refreshes rather than replaces.
                    monthSignIn.TryGetValue(_key354, out _val355);
                    if (_val355 == null) {
                      _val355 = new MonthSignIn();
                    }
                    _val355.Read(iprot);
                    monthSignIn[_key354] = _val355;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 159 merges VipRight entries into vipRightInfo.
            case 159:
              if (field.Type == TType.Map) {
                {
                  if (vipRightInfo == null) {
                    vipRightInfo = new Dictionary<int , VipRight>();
                  }
                  TMap _map356 = iprot.ReadMapBegin();
                  for( int _i357 = 0; _i357 < _map356.Count; ++_i357)
                  {
                    int _key358;
                    VipRight _val359;
                    _key358 = iprot.ReadI32();
                    vipRightInfo.TryGetValue(_key358, out _val359);
                    if (_val359 == null) {
                      _val359 = new VipRight();
                    }
                    _val359.Read(iprot);
                    vipRightInfo[_key358] = _val359;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 160 replaces vipLotteryScore, the third of the ScoreItem lists.
            case 160:
              if (field.Type == TType.List) {
                {
                  vipLotteryScore = new List<ScoreItem>();
                  TList _list360 = iprot.ReadListBegin();
                  for( int _i361 = 0; _i361 < _list360.Count; ++_i361)
                  {
                    ScoreItem _elem362;
                    _elem362 = new ScoreItem();
                    _elem362.Read(iprot);
                    vipLotteryScore.Add(_elem362);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 161 merges ShopItemForNormal entries into normalShop; IDs 162 to 169 have no
            // case.
            case 161:
              if (field.Type == TType.Map) {
                {
                  if (normalShop == null) {
                    normalShop = new Dictionary<int , ShopItemForNormal>();
                  }
                  TMap _map363 = iprot.ReadMapBegin();
                  for( int _i364 = 0; _i364 < _map363.Count; ++_i364)
                  {
                    int _key365;
                    ShopItemForNormal _val366;
                    _key365 = iprot.ReadI32();
                    normalShop.TryGetValue(_key365, out _val366);
                    if (_val366 == null) {
                      _val366 = new ShopItemForNormal();
                    }
                    _val366.Read(iprot);
                    normalShop[_key365] = _val366;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 170 merges FormationGuide entries into formationGuide.
            case 170:
              if (field.Type == TType.Map) {
                {
                  if (formationGuide == null) {
                    formationGuide = new Dictionary<int , FormationGuide>();
                  }
                  TMap _map367 = iprot.ReadMapBegin();
                  for( int _i368 = 0; _i368 < _map367.Count; ++_i368)
                  {
                    int _key369;
                    FormationGuide _val370;
                    _key369 = iprot.ReadI32();
                    formationGuide.TryGetValue(_key369, out _val370);
                    if (_val370 == null) {
                      _val370 = new FormationGuide();
                    }
                    _val370.Read(iprot);
                    formationGuide[_key369] = _val370;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 171 replaces payment with Payment elements, in stream order.
            case 171:
              if (field.Type == TType.List) {
                {
                  payment = new List<Payment>();
                  TList _list371 = iprot.ReadListBegin();
                  for( int _i372 = 0; _i372 < _list371.Count; ++_i372)
                  {
                    Payment _elem373;
                    _elem373 = new Payment();
                    _elem373.Read(iprot);
                    payment.Add(_elem373);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 172 merges UserTutorialReward entries into tutorial_drop.
            case 172:
              if (field.Type == TType.Map) {
                {
                  if (tutorial_drop == null) {
                    tutorial_drop = new Dictionary<int , UserTutorialReward>();
                  }
                  TMap _map374 = iprot.ReadMapBegin();
                  for( int _i375 = 0; _i375 < _map374.Count; ++_i375)
                  {
                    int _key376;
                    UserTutorialReward _val377;
                    _key376 = iprot.ReadI32();
                    tutorial_drop.TryGetValue(_key376, out _val377);
                    if (_val377 == null) {
                      _val377 = new UserTutorialReward();
                    }
                    _val377.Read(iprot);
                    tutorial_drop[_key376] = _val377;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 173 merges RevelTaskInfo entries into startTasks.
            case 173:
              if (field.Type == TType.Map) {
                {
                  if (startTasks == null) {
                    startTasks = new Dictionary<int , RevelTaskInfo>();
                  }
                  TMap _map378 = iprot.ReadMapBegin();
                  for( int _i379 = 0; _i379 < _map378.Count; ++_i379)
                  {
                    int _key380;
                    RevelTaskInfo _val381;
                    _key380 = iprot.ReadI32();
                    startTasks.TryGetValue(_key380, out _val381);
                    if (_val381 == null) {
                      _val381 = new RevelTaskInfo();
                    }
                    _val381.Read(iprot);
                    startTasks[_key380] = _val381;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 174 merges DailyStage entries into dailyStages.
            case 174:
              if (field.Type == TType.Map) {
                {
                  if (dailyStages == null) {
                    dailyStages = new Dictionary<int , DailyStage>();
                  }
                  TMap _map382 = iprot.ReadMapBegin();
                  for( int _i383 = 0; _i383 < _map382.Count; ++_i383)
                  {
                    int _key384;
                    DailyStage _val385;
                    _key384 = iprot.ReadI32();
                    dailyStages.TryGetValue(_key384, out _val385);
                    if (_val385 == null) {
                      _val385 = new DailyStage();
                    }
                    _val385.Read(iprot);
                    dailyStages[_key384] = _val385;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 175 merges EnemyInfo entries into dailyEnemy, kept separate from the _enemys
            // dictionary of field 41.
            case 175:
              if (field.Type == TType.Map) {
                {
                  if (dailyEnemy == null) {
                    dailyEnemy = new Dictionary<int , EnemyInfo>();
                  }
                  TMap _map386 = iprot.ReadMapBegin();
                  for( int _i387 = 0; _i387 < _map386.Count; ++_i387)
                  {
                    int _key388;
                    EnemyInfo _val389;
                    _key388 = iprot.ReadI32();
                    dailyEnemy.TryGetValue(_key388, out _val389);
                    if (_val389 == null) {
                      _val389 = new EnemyInfo();
                    }
                    _val389.Read(iprot);
                    dailyEnemy[_key388] = _val389;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 176 merges DiamondShopItem entries into diamondShop.
            case 176:
              if (field.Type == TType.Map) {
                {
                  if (diamondShop == null) {
                    diamondShop = new Dictionary<int , DiamondShopItem>();
                  }
                  TMap _map390 = iprot.ReadMapBegin();
                  for( int _i391 = 0; _i391 < _map390.Count; ++_i391)
                  {
                    int _key392;
                    DiamondShopItem _val393;
                    _key392 = iprot.ReadI32();
                    diamondShop.TryGetValue(_key392, out _val393);
                    if (_val393 == null) {
                      _val393 = new DiamondShopItem();
                    }
                    _val393.Read(iprot);
                    diamondShop[_key392] = _val393;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 177 merges HelpInfo entries into helpInfo.
            case 177:
              if (field.Type == TType.Map) {
                {
                  if (helpInfo == null) {
                    helpInfo = new Dictionary<int , HelpInfo>();
                  }
                  TMap _map394 = iprot.ReadMapBegin();
                  for( int _i395 = 0; _i395 < _map394.Count; ++_i395)
                  {
                    int _key396;
                    HelpInfo _val397;
                    _key396 = iprot.ReadI32();
                    helpInfo.TryGetValue(_key396, out _val397);
                    if (_val397 == null) {
                      _val397 = new HelpInfo();
                    }
                    _val397.Read(iprot);
                    helpInfo[_key396] = _val397;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 178 merges ScoreShopItem entries into scoreShop.
            case 178:
              if (field.Type == TType.Map) {
                {
                  if (scoreShop == null) {
                    scoreShop = new Dictionary<int , ScoreShopItem>();
                  }
                  TMap _map398 = iprot.ReadMapBegin();
                  for( int _i399 = 0; _i399 < _map398.Count; ++_i399)
                  {
                    int _key400;
                    ScoreShopItem _val401;
                    _key400 = iprot.ReadI32();
                    scoreShop.TryGetValue(_key400, out _val401);
                    if (_val401 == null) {
                      _val401 = new ScoreShopItem();
                    }
                    _val401.Read(iprot);
                    scoreShop[_key400] = _val401;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 179 replaces achievements. Field 200 builds main_mission from the same
            // Achievement type, but separately.
            case 179:
              if (field.Type == TType.List) {
                {
                  achievements = new List<Achievement>();
                  TList _list402 = iprot.ReadListBegin();
                  for( int _i403 = 0; _i403 < _list402.Count; ++_i403)
                  {
                    Achievement _elem404;
                    _elem404 = new Achievement();
                    _elem404.Read(iprot);
                    achievements.Add(_elem404);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 180 merges ArmyLevelDesc entries into armyLevelDesc.
            case 180:
              if (field.Type == TType.Map) {
                {
                  if (armyLevelDesc == null) {
                    armyLevelDesc = new Dictionary<int , ArmyLevelDesc>();
                  }
                  TMap _map405 = iprot.ReadMapBegin();
                  for( int _i406 = 0; _i406 < _map405.Count; ++_i406)
                  {
                    int _key407;
                    ArmyLevelDesc _val408;
                    _key407 = iprot.ReadI32();
                    armyLevelDesc.TryGetValue(_key407, out _val408);
                    if (_val408 == null) {
                      _val408 = new ArmyLevelDesc();
                    }
                    _val408.Read(iprot);
                    armyLevelDesc[_key407] = _val408;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 181 merges ShopItem entries into armyShop, the fifth ShopItem dictionary.
            case 181:
              if (field.Type == TType.Map) {
                {
                  if (armyShop == null) {
                    armyShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map409 = iprot.ReadMapBegin();
                  for( int _i410 = 0; _i410 < _map409.Count; ++_i410)
                  {
                    int _key411;
                    ShopItem _val412;
                    _key411 = iprot.ReadI32();
                    armyShop.TryGetValue(_key411, out _val412);
                    if (_val412 == null) {
                      _val412 = new ShopItem();
                    }
                    _val412.Read(iprot);
                    armyShop[_key411] = _val412;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 182 replaces termsInfo with TermsInfo elements.
            case 182:
              if (field.Type == TType.List) {
                {
                  termsInfo = new List<TermsInfo>();
                  TList _list413 = iprot.ReadListBegin();
                  for( int _i414 = 0; _i414 < _list413.Count; ++_i414)
                  {
                    TermsInfo _elem415;
                    _elem415 = new TermsInfo();
                    _elem415.Read(iprot);
                    termsInfo.Add(_elem415);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 183 replaces the persInfo member with Persinfo elements. Inside this class,
            // the simple name persInfo binds to the member rather than to the imported namespace
            // of the same spelling.
            case 183:
              if (field.Type == TType.List) {
                {
                  persInfo = new List<Persinfo>();
                  TList _list416 = iprot.ReadListBegin();
                  for( int _i417 = 0; _i417 < _list416.Count; ++_i417)
                  {
                    Persinfo _elem418;
                    _elem418 = new Persinfo();
                    _elem418.Read(iprot);
                    persInfo.Add(_elem418);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 184 replaces armyBattlefieldChallengeScore with ArmyRankScore elements.
            case 184:
              if (field.Type == TType.List) {
                {
                  armyBattlefieldChallengeScore = new List<ArmyRankScore>();
                  TList _list419 = iprot.ReadListBegin();
                  for( int _i420 = 0; _i420 < _list419.Count; ++_i420)
                  {
                    ArmyRankScore _elem421;
                    _elem421 = new ArmyRankScore();
                    _elem421.Read(iprot);
                    armyBattlefieldChallengeScore.Add(_elem421);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 185 replaces armyOfficalCount with ArmyOfficalCount elements.
            case 185:
              if (field.Type == TType.List) {
                {
                  armyOfficalCount = new List<ArmyOfficalCount>();
                  TList _list422 = iprot.ReadListBegin();
                  for( int _i423 = 0; _i423 < _list422.Count; ++_i423)
                  {
                    ArmyOfficalCount _elem424;
                    _elem424 = new ArmyOfficalCount();
                    _elem424.Read(iprot);
                    armyOfficalCount.Add(_elem424);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 186 replaces recommandReward. Field 187 uses the same RecommandReward type for
            // recommandLevelReward.
            case 186:
              if (field.Type == TType.List) {
                {
                  recommandReward = new List<RecommandReward>();
                  TList _list425 = iprot.ReadListBegin();
                  for( int _i426 = 0; _i426 < _list425.Count; ++_i426)
                  {
                    RecommandReward _elem427;
                    _elem427 = new RecommandReward();
                    _elem427.Read(iprot);
                    recommandReward.Add(_elem427);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 187 replaces recommandLevelReward; IDs 188 and 189 have no case.
            case 187:
              if (field.Type == TType.List) {
                {
                  recommandLevelReward = new List<RecommandReward>();
                  TList _list428 = iprot.ReadListBegin();
                  for( int _i429 = 0; _i429 < _list428.Count; ++_i429)
                  {
                    RecommandReward _elem430;
                    _elem430 = new RecommandReward();
                    _elem430.Read(iprot);
                    recommandLevelReward.Add(_elem430);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 190 merges SpecicalStageInfo entries into specicalStageInfo.
            case 190:
              if (field.Type == TType.Map) {
                {
                  if (specicalStageInfo == null) {
                    specicalStageInfo = new Dictionary<int , SpecicalStageInfo>();
                  }
                  TMap _map431 = iprot.ReadMapBegin();
                  for( int _i432 = 0; _i432 < _map431.Count; ++_i432)
                  {
                    int _key433;
                    SpecicalStageInfo _val434;
                    _key433 = iprot.ReadI32();
                    specicalStageInfo.TryGetValue(_key433, out _val434);
                    if (_val434 == null) {
                      _val434 = new SpecicalStageInfo();
                    }
                    _val434.Read(iprot);
                    specicalStageInfo[_key433] = _val434;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 191 merges MonsterPassvieSkill entries into monsterPassvieSkill.
            case 191:
              if (field.Type == TType.Map) {
                {
                  if (monsterPassvieSkill == null) {
                    monsterPassvieSkill = new Dictionary<int , MonsterPassvieSkill>();
                  }
                  TMap _map435 = iprot.ReadMapBegin();
                  for( int _i436 = 0; _i436 < _map435.Count; ++_i436)
                  {
                    int _key437;
                    MonsterPassvieSkill _val438;
                    _key437 = iprot.ReadI32();
                    monsterPassvieSkill.TryGetValue(_key437, out _val438);
                    if (_val438 == null) {
                      _val438 = new MonsterPassvieSkill();
                    }
                    _val438.Read(iprot);
                    monsterPassvieSkill[_key437] = _val438;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 192 merges MonsterTalent entries into monsterTalent.
            case 192:
              if (field.Type == TType.Map) {
                {
                  if (monsterTalent == null) {
                    monsterTalent = new Dictionary<int , MonsterTalent>();
                  }
                  TMap _map439 = iprot.ReadMapBegin();
                  for( int _i440 = 0; _i440 < _map439.Count; ++_i440)
                  {
                    int _key441;
                    MonsterTalent _val442;
                    _key441 = iprot.ReadI32();
                    monsterTalent.TryGetValue(_key441, out _val442);
                    if (_val442 == null) {
                      _val442 = new MonsterTalent();
                    }
                    _val442.Read(iprot);
                    monsterTalent[_key441] = _val442;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 193 merges ArmyInstanceMonster entries. Fields 194 and 195 are lists and are
            // replaced, so after repeated Reads this map can hold more history than they do.
            case 193:
              if (field.Type == TType.Map) {
                {
                  if (armyInstanceMonster == null) {
                    armyInstanceMonster = new Dictionary<int , ArmyInstanceMonster>();
                  }
                  TMap _map443 = iprot.ReadMapBegin();
                  for( int _i444 = 0; _i444 < _map443.Count; ++_i444)
                  {
                    int _key445;
                    ArmyInstanceMonster _val446;
                    _key445 = iprot.ReadI32();
                    armyInstanceMonster.TryGetValue(_key445, out _val446);
                    if (_val446 == null) {
                      _val446 = new ArmyInstanceMonster();
                    }
                    _val446.Read(iprot);
                    armyInstanceMonster[_key445] = _val446;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 194 replaces armyInstanceBase.
            case 194:
              if (field.Type == TType.List) {
                {
                  armyInstanceBase = new List<ArmyInstanceBase>();
                  TList _list447 = iprot.ReadListBegin();
                  for( int _i448 = 0; _i448 < _list447.Count; ++_i448)
                  {
                    ArmyInstanceBase _elem449;
                    _elem449 = new ArmyInstanceBase();
                    _elem449.Read(iprot);
                    armyInstanceBase.Add(_elem449);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 195 replaces armyInstanceReward.
            case 195:
              if (field.Type == TType.List) {
                {
                  armyInstanceReward = new List<ArmyInstanceReward>();
                  TList _list450 = iprot.ReadListBegin();
                  for( int _i451 = 0; _i451 < _list450.Count; ++_i451)
                  {
                    ArmyInstanceReward _elem452;
                    _elem452 = new ArmyInstanceReward();
                    _elem452.Read(iprot);
                    armyInstanceReward.Add(_elem452);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 196 merges CoinByDiamondShop entries into coinByDiamondShop.
            case 196:
              if (field.Type == TType.Map) {
                {
                  if (coinByDiamondShop == null) {
                    coinByDiamondShop = new Dictionary<int , CoinByDiamondShop>();
                  }
                  TMap _map453 = iprot.ReadMapBegin();
                  for( int _i454 = 0; _i454 < _map453.Count; ++_i454)
                  {
                    int _key455;
                    CoinByDiamondShop _val456;
                    _key455 = iprot.ReadI32();
                    coinByDiamondShop.TryGetValue(_key455, out _val456);
                    if (_val456 == null) {
                      _val456 = new CoinByDiamondShop();
                    }
                    _val456.Read(iprot);
                    coinByDiamondShop[_key455] = _val456;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 197 merges ActivityFortune entries into activityFortune.
            case 197:
              if (field.Type == TType.Map) {
                {
                  if (activityFortune == null) {
                    activityFortune = new Dictionary<int , ActivityFortune>();
                  }
                  TMap _map457 = iprot.ReadMapBegin();
                  for( int _i458 = 0; _i458 < _map457.Count; ++_i458)
                  {
                    int _key459;
                    ActivityFortune _val460;
                    _key459 = iprot.ReadI32();
                    activityFortune.TryGetValue(_key459, out _val460);
                    if (_val460 == null) {
                      _val460 = new ActivityFortune();
                    }
                    _val460.Read(iprot);
                    activityFortune[_key459] = _val460;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 198 replaces activityGrownFund with ActivityGrownFund elements.
            case 198:
              if (field.Type == TType.List) {
                {
                  activityGrownFund = new List<ActivityGrownFund>();
                  TList _list461 = iprot.ReadListBegin();
                  for( int _i462 = 0; _i462 < _list461.Count; ++_i462)
                  {
                    ActivityGrownFund _elem463;
                    _elem463 = new ActivityGrownFund();
                    _elem463.Read(iprot);
                    activityGrownFund.Add(_elem463);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 199 merges ActivityEveryDayOffersGift entries into activityEveryDayOffersGift.
            case 199:
              if (field.Type == TType.Map) {
                {
                  if (activityEveryDayOffersGift == null) {
                    activityEveryDayOffersGift = new Dictionary<int , ActivityEveryDayOffersGift>();
                  }
                  TMap _map464 = iprot.ReadMapBegin();
                  for( int _i465 = 0; _i465 < _map464.Count; ++_i465)
                  {
                    int _key466;
                    ActivityEveryDayOffersGift _val467;
                    _key466 = iprot.ReadI32();
                    activityEveryDayOffersGift.TryGetValue(_key466, out _val467);
                    if (_val467 == null) {
                      _val467 = new ActivityEveryDayOffersGift();
                    }
                    _val467.Read(iprot);
                    activityEveryDayOffersGift[_key466] = _val467;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 200 replaces main_mission with Achievement elements, independently of the
            // achievements list of field 179.
            case 200:
              if (field.Type == TType.List) {
                {
                  main_mission = new List<Achievement>();
                  TList _list468 = iprot.ReadListBegin();
                  for( int _i469 = 0; _i469 < _list468.Count; ++_i469)
                  {
                    Achievement _elem470;
                    _elem470 = new Achievement();
                    _elem470.Read(iprot);
                    main_mission.Add(_elem470);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 201 replaces armyBattlefieldPersonReward with ArmyPersonRankReward elements.
            case 201:
              if (field.Type == TType.List) {
                {
                  armyBattlefieldPersonReward = new List<ArmyPersonRankReward>();
                  TList _list471 = iprot.ReadListBegin();
                  for( int _i472 = 0; _i472 < _list471.Count; ++_i472)
                  {
                    ArmyPersonRankReward _elem473;
                    _elem473 = new ArmyPersonRankReward();
                    _elem473.Read(iprot);
                    armyBattlefieldPersonReward.Add(_elem473);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 202 replaces armyBattlefieldTeamReward with ArmyTeamRankReward elements.
            case 202:
              if (field.Type == TType.List) {
                {
                  armyBattlefieldTeamReward = new List<ArmyTeamRankReward>();
                  TList _list474 = iprot.ReadListBegin();
                  for( int _i475 = 0; _i475 < _list474.Count; ++_i475)
                  {
                    ArmyTeamRankReward _elem476;
                    _elem476 = new ArmyTeamRankReward();
                    _elem476.Read(iprot);
                    armyBattlefieldTeamReward.Add(_elem476);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 203 replaces artifacts with Artifact elements, while the artifact maps in
            // fields 204, 205 and 207 merge.
            case 203:
              if (field.Type == TType.List) {
                {
                  artifacts = new List<Artifact>();
                  TList _list477 = iprot.ReadListBegin();
                  for( int _i478 = 0; _i478 < _list477.Count; ++_i478)
                  {
                    Artifact _elem479;
                    _elem479 = new Artifact();
                    _elem479.Read(iprot);
                    artifacts.Add(_elem479);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 204 merges ArtifactExperience entries into artifact_experience.
            case 204:
              if (field.Type == TType.Map) {
                {
                  if (artifact_experience == null) {
                    artifact_experience = new Dictionary<int , ArtifactExperience>();
                  }
                  TMap _map480 = iprot.ReadMapBegin();
                  for( int _i481 = 0; _i481 < _map480.Count; ++_i481)
                  {
                    int _key482;
                    ArtifactExperience _val483;
                    _key482 = iprot.ReadI32();
                    artifact_experience.TryGetValue(_key482, out _val483);
                    if (_val483 == null) {
                      _val483 = new ArtifactExperience();
                    }
                    _val483.Read(iprot);
                    artifact_experience[_key482] = _val483;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 205 merges BuffInfo entries into artifact_buffs, a dictionary separate from
            // the _buffs of field 31.
            case 205:
              if (field.Type == TType.Map) {
                {
                  if (artifact_buffs == null) {
                    artifact_buffs = new Dictionary<int , BuffInfo>();
                  }
                  TMap _map484 = iprot.ReadMapBegin();
                  for( int _i485 = 0; _i485 < _map484.Count; ++_i485)
                  {
                    int _key486;
                    BuffInfo _val487;
                    _key486 = iprot.ReadI32();
                    artifact_buffs.TryGetValue(_key486, out _val487);
                    if (_val487 == null) {
                      _val487 = new BuffInfo();
                    }
                    _val487.Read(iprot);
                    artifact_buffs[_key486] = _val487;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 206 replaces teamBattleValueGrowth.
            case 206:
              if (field.Type == TType.List) {
                {
                  teamBattleValueGrowth = new List<TeamBattleValueGrowth>();
                  TList _list488 = iprot.ReadListBegin();
                  for( int _i489 = 0; _i489 < _list488.Count; ++_i489)
                  {
                    TeamBattleValueGrowth _elem490;
                    _elem490 = new TeamBattleValueGrowth();
                    _elem490.Read(iprot);
                    teamBattleValueGrowth.Add(_elem490);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 207 merges ArtifactSpecialSlot entries into artifactSpecialSlot.
            case 207:
              if (field.Type == TType.Map) {
                {
                  if (artifactSpecialSlot == null) {
                    artifactSpecialSlot = new Dictionary<int , ArtifactSpecialSlot>();
                  }
                  TMap _map491 = iprot.ReadMapBegin();
                  for( int _i492 = 0; _i492 < _map491.Count; ++_i492)
                  {
                    int _key493;
                    ArtifactSpecialSlot _val494;
                    _key493 = iprot.ReadI32();
                    artifactSpecialSlot.TryGetValue(_key493, out _val494);
                    if (_val494 == null) {
                      _val494 = new ArtifactSpecialSlot();
                    }
                    _val494.Read(iprot);
                    artifactSpecialSlot[_key493] = _val494;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 208 merges ShopItem entries into soulJadeShop, the sixth ShopItem dictionary.
            case 208:
              if (field.Type == TType.Map) {
                {
                  if (soulJadeShop == null) {
                    soulJadeShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map495 = iprot.ReadMapBegin();
                  for( int _i496 = 0; _i496 < _map495.Count; ++_i496)
                  {
                    int _key497;
                    ShopItem _val498;
                    _key497 = iprot.ReadI32();
                    soulJadeShop.TryGetValue(_key497, out _val498);
                    if (_val498 == null) {
                      _val498 = new ShopItem();
                    }
                    _val498.Read(iprot);
                    soulJadeShop[_key497] = _val498;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 209 merges RebelforcesLineup entries. IDs 209 to 215 mix maps (209, 210 and
            // 212) with lists (211, 213, 214 and 215), so only the maps keep data from earlier
            // Reads.
            case 209:
              if (field.Type == TType.Map) {
                {
                  if (rebelforcesLineup == null) {
                    rebelforcesLineup = new Dictionary<int , RebelforcesLineup>();
                  }
                  TMap _map499 = iprot.ReadMapBegin();
                  for( int _i500 = 0; _i500 < _map499.Count; ++_i500)
                  {
                    int _key501;
                    RebelforcesLineup _val502;
                    _key501 = iprot.ReadI32();
                    rebelforcesLineup.TryGetValue(_key501, out _val502);
                    if (_val502 == null) {
                      _val502 = new RebelforcesLineup();
                    }
                    _val502.Read(iprot);
                    rebelforcesLineup[_key501] = _val502;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 210 merges RebelforcesMonster entries into rebelforcesMonster.
            case 210:
              if (field.Type == TType.Map) {
                {
                  if (rebelforcesMonster == null) {
                    rebelforcesMonster = new Dictionary<int , RebelforcesMonster>();
                  }
                  TMap _map503 = iprot.ReadMapBegin();
                  for( int _i504 = 0; _i504 < _map503.Count; ++_i504)
                  {
                    int _key505;
                    RebelforcesMonster _val506;
                    _key505 = iprot.ReadI32();
                    rebelforcesMonster.TryGetValue(_key505, out _val506);
                    if (_val506 == null) {
                      _val506 = new RebelforcesMonster();
                    }
                    _val506.Read(iprot);
                    rebelforcesMonster[_key505] = _val506;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 211 replaces rebelforcesGradechange.
            case 211:
              if (field.Type == TType.List) {
                {
                  rebelforcesGradechange = new List<RebelforcesGradechange>();
                  TList _list507 = iprot.ReadListBegin();
                  for( int _i508 = 0; _i508 < _list507.Count; ++_i508)
                  {
                    RebelforcesGradechange _elem509;
                    _elem509 = new RebelforcesGradechange();
                    _elem509.Read(iprot);
                    rebelforcesGradechange.Add(_elem509);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 212 merges RebelforcesQualitycoefficient entries into
            // rebelforcesQualitycoefficient.
            case 212:
              if (field.Type == TType.Map) {
                {
                  if (rebelforcesQualitycoefficient == null) {
                    rebelforcesQualitycoefficient = new Dictionary<int , RebelforcesQualitycoefficient>();
                  }
                  TMap _map510 = iprot.ReadMapBegin();
                  for( int _i511 = 0; _i511 < _map510.Count; ++_i511)
                  {
                    int _key512;
                    RebelforcesQualitycoefficient _val513;
                    _key512 = iprot.ReadI32();
                    rebelforcesQualitycoefficient.TryGetValue(_key512, out _val513);
                    if (_val513 == null) {
                      _val513 = new RebelforcesQualitycoefficient();
                    }
                    _val513.Read(iprot);
                    rebelforcesQualitycoefficient[_key512] = _val513;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 213 replaces rebelforcesPlayerdamageReward.
            case 213:
              if (field.Type == TType.List) {
                {
                  rebelforcesPlayerdamageReward = new List<RebelforcesPlayerdamageReward>();
                  TList _list514 = iprot.ReadListBegin();
                  for( int _i515 = 0; _i515 < _list514.Count; ++_i515)
                  {
                    RebelforcesPlayerdamageReward _elem516;
                    _elem516 = new RebelforcesPlayerdamageReward();
                    _elem516.Read(iprot);
                    rebelforcesPlayerdamageReward.Add(_elem516);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 214 replaces rebelforcesRefreshlevel.
            case 214:
              if (field.Type == TType.List) {
                {
                  rebelforcesRefreshlevel = new List<RebelforcesRefreshlevel>();
                  TList _list517 = iprot.ReadListBegin();
                  for( int _i518 = 0; _i518 < _list517.Count; ++_i518)
                  {
                    RebelforcesRefreshlevel _elem519;
                    _elem519 = new RebelforcesRefreshlevel();
                    _elem519.Read(iprot);
                    rebelforcesRefreshlevel.Add(_elem519);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 215 replaces rebelforcesIntegralrankingReward.
            case 215:
              if (field.Type == TType.List) {
                {
                  rebelforcesIntegralrankingReward = new List<RebelforcesIntegralrankingReward>();
                  TList _list520 = iprot.ReadListBegin();
                  for( int _i521 = 0; _i521 < _list520.Count; ++_i521)
                  {
                    RebelforcesIntegralrankingReward _elem522;
                    _elem522 = new RebelforcesIntegralrankingReward();
                    _elem522.Read(iprot);
                    rebelforcesIntegralrankingReward.Add(_elem522);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 216 merges Horse entries into horse. Fields 216 to 219 pair two merged maps
            // with two replaced lists.
            case 216:
              if (field.Type == TType.Map) {
                {
                  if (horse == null) {
                    horse = new Dictionary<int , Horse>();
                  }
                  TMap _map523 = iprot.ReadMapBegin();
                  for( int _i524 = 0; _i524 < _map523.Count; ++_i524)
                  {
                    int _key525;
                    Horse _val526;
                    _key525 = iprot.ReadI32();
                    horse.TryGetValue(_key525, out _val526);
                    if (_val526 == null) {
                      _val526 = new Horse();
                    }
                    _val526.Read(iprot);
                    horse[_key525] = _val526;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 217 merges HorseGrow entries into horseGrow.
            case 217:
              if (field.Type == TType.Map) {
                {
                  if (horseGrow == null) {
                    horseGrow = new Dictionary<int , HorseGrow>();
                  }
                  TMap _map527 = iprot.ReadMapBegin();
                  for( int _i528 = 0; _i528 < _map527.Count; ++_i528)
                  {
                    int _key529;
                    HorseGrow _val530;
                    _key529 = iprot.ReadI32();
                    horseGrow.TryGetValue(_key529, out _val530);
                    if (_val530 == null) {
                      _val530 = new HorseGrow();
                    }
                    _val530.Read(iprot);
                    horseGrow[_key529] = _val530;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 218 replaces horseExperience.
            case 218:
              if (field.Type == TType.List) {
                {
                  horseExperience = new List<HorseExperience>();
                  TList _list531 = iprot.ReadListBegin();
                  for( int _i532 = 0; _i532 < _list531.Count; ++_i532)
                  {
                    HorseExperience _elem533;
                    _elem533 = new HorseExperience();
                    _elem533.Read(iprot);
                    horseExperience.Add(_elem533);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 219 replaces horseQuality.
            case 219:
              if (field.Type == TType.List) {
                {
                  horseQuality = new List<HorseQuality>();
                  TList _list534 = iprot.ReadListBegin();
                  for( int _i535 = 0; _i535 < _list534.Count; ++_i535)
                  {
                    HorseQuality _elem536;
                    _elem536 = new HorseQuality();
                    _elem536.Read(iprot);
                    horseQuality.Add(_elem536);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 220 replaces royaActivityHelpInfo.
            case 220:
              if (field.Type == TType.List) {
                {
                  royaActivityHelpInfo = new List<RoyaActivityHelpInfo>();
                  TList _list537 = iprot.ReadListBegin();
                  for( int _i538 = 0; _i538 < _list537.Count; ++_i538)
                  {
                    RoyaActivityHelpInfo _elem539;
                    _elem539 = new RoyaActivityHelpInfo();
                    _elem539.Read(iprot);
                    royaActivityHelpInfo.Add(_elem539);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 221 merges ShopItem entries into goldenBrickShop, the seventh ShopItem
            // dictionary.
            case 221:
              if (field.Type == TType.Map) {
                {
                  if (goldenBrickShop == null) {
                    goldenBrickShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map540 = iprot.ReadMapBegin();
                  for( int _i541 = 0; _i541 < _map540.Count; ++_i541)
                  {
                    int _key542;
                    ShopItem _val543;
                    _key542 = iprot.ReadI32();
                    goldenBrickShop.TryGetValue(_key542, out _val543);
                    if (_val543 == null) {
                      _val543 = new ShopItem();
                    }
                    _val543.Read(iprot);
                    goldenBrickShop[_key542] = _val543;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 222 merges ShopItem entries into royaShop, the eighth.
            case 222:
              if (field.Type == TType.Map) {
                {
                  if (royaShop == null) {
                    royaShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map544 = iprot.ReadMapBegin();
                  for( int _i545 = 0; _i545 < _map544.Count; ++_i545)
                  {
                    int _key546;
                    ShopItem _val547;
                    _key546 = iprot.ReadI32();
                    royaShop.TryGetValue(_key546, out _val547);
                    if (_val547 == null) {
                      _val547 = new ShopItem();
                    }
                    _val547.Read(iprot);
                    royaShop[_key546] = _val547;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 223 merges LuxurySignIn entries into luxurySignIn.
            case 223:
              if (field.Type == TType.Map) {
                {
                  if (luxurySignIn == null) {
                    luxurySignIn = new Dictionary<int , LuxurySignIn>();
                  }
                  TMap _map548 = iprot.ReadMapBegin();
                  for( int _i549 = 0; _i549 < _map548.Count; ++_i549)
                  {
                    int _key550;
                    LuxurySignIn _val551;
                    _key550 = iprot.ReadI32();
                    luxurySignIn.TryGetValue(_key550, out _val551);
                    if (_val551 == null) {
                      _val551 = new LuxurySignIn();
                    }
                    _val551.Read(iprot);
                    luxurySignIn[_key550] = _val551;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 224 merges MonthlyFund entries into monthlyFund.
            case 224:
              if (field.Type == TType.Map) {
                {
                  if (monthlyFund == null) {
                    monthlyFund = new Dictionary<int , MonthlyFund>();
                  }
                  TMap _map552 = iprot.ReadMapBegin();
                  for( int _i553 = 0; _i553 < _map552.Count; ++_i553)
                  {
                    int _key554;
                    MonthlyFund _val555;
                    _key554 = iprot.ReadI32();
                    monthlyFund.TryGetValue(_key554, out _val555);
                    if (_val555 == null) {
                      _val555 = new MonthlyFund();
                    }
                    _val555.Read(iprot);
                    monthlyFund[_key554] = _val555;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 225 replaces horseDragon.
            case 225:
              if (field.Type == TType.List) {
                {
                  horseDragon = new List<HorseDragon>();
                  TList _list556 = iprot.ReadListBegin();
                  for( int _i557 = 0; _i557 < _list556.Count; ++_i557)
                  {
                    HorseDragon _elem558;
                    _elem558 = new HorseDragon();
                    _elem558.Read(iprot);
                    horseDragon.Add(_elem558);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 226 merges ShopItem entries into horseShop, the last of the nine ShopItem
            // dictionaries.
            case 226:
              if (field.Type == TType.Map) {
                {
                  if (horseShop == null) {
                    horseShop = new Dictionary<int , ShopItem>();
                  }
                  TMap _map559 = iprot.ReadMapBegin();
                  for( int _i560 = 0; _i560 < _map559.Count; ++_i560)
                  {
                    int _key561;
                    ShopItem _val562;
                    _key561 = iprot.ReadI32();
                    horseShop.TryGetValue(_key561, out _val562);
                    if (_val562 == null) {
                      _val562 = new ShopItem();
                    }
                    _val562.Read(iprot);
                    horseShop[_key561] = _val562;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 227 replaces normalHorseLotteryScore, the fourth ScoreItem list.
            case 227:
              if (field.Type == TType.List) {
                {
                  normalHorseLotteryScore = new List<ScoreItem>();
                  TList _list563 = iprot.ReadListBegin();
                  for( int _i564 = 0; _i564 < _list563.Count; ++_i564)
                  {
                    ScoreItem _elem565;
                    _elem565 = new ScoreItem();
                    _elem565.Read(iprot);
                    normalHorseLotteryScore.Add(_elem565);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 228 replaces boleHorseLotteryScore, the fifth and last ScoreItem list.
            case 228:
              if (field.Type == TType.List) {
                {
                  boleHorseLotteryScore = new List<ScoreItem>();
                  TList _list566 = iprot.ReadListBegin();
                  for( int _i567 = 0; _i567 < _list566.Count; ++_i567)
                  {
                    ScoreItem _elem568;
                    _elem568 = new ScoreItem();
                    _elem568.Read(iprot);
                    boleHorseLotteryScore.Add(_elem568);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 229 merges HolyBookAttributesInfo entries into holyBookAttributes.
            case 229:
              if (field.Type == TType.Map) {
                {
                  if (holyBookAttributes == null) {
                    holyBookAttributes = new Dictionary<int , HolyBookAttributesInfo>();
                  }
                  TMap _map569 = iprot.ReadMapBegin();
                  for( int _i570 = 0; _i570 < _map569.Count; ++_i570)
                  {
                    int _key571;
                    HolyBookAttributesInfo _val572;
                    _key571 = iprot.ReadI32();
                    holyBookAttributes.TryGetValue(_key571, out _val572);
                    if (_val572 == null) {
                      _val572 = new HolyBookAttributesInfo();
                    }
                    _val572.Read(iprot);
                    holyBookAttributes[_key571] = _val572;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 230 replaces holyBookUpgradeProbability.
            case 230:
              if (field.Type == TType.List) {
                {
                  holyBookUpgradeProbability = new List<HolyBookUpgradeProbabilityInfo>();
                  TList _list573 = iprot.ReadListBegin();
                  for( int _i574 = 0; _i574 < _list573.Count; ++_i574)
                  {
                    HolyBookUpgradeProbabilityInfo _elem575;
                    _elem575 = new HolyBookUpgradeProbabilityInfo();
                    _elem575.Read(iprot);
                    holyBookUpgradeProbability.Add(_elem575);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 231 replaces activityLoginReward.
            case 231:
              if (field.Type == TType.List) {
                {
                  activityLoginReward = new List<ActivityLoginReward>();
                  TList _list576 = iprot.ReadListBegin();
                  for( int _i577 = 0; _i577 < _list576.Count; ++_i577)
                  {
                    ActivityLoginReward _elem578;
                    _elem578 = new ActivityLoginReward();
                    _elem578.Read(iprot);
                    activityLoginReward.Add(_elem578);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 232 replaces dailyDamageRankingList with RebelforcesDailyDamageRankingList
            // elements.
            case 232:
              if (field.Type == TType.List) {
                {
                  dailyDamageRankingList = new List<RebelforcesDailyDamageRankingList>();
                  TList _list579 = iprot.ReadListBegin();
                  for( int _i580 = 0; _i580 < _list579.Count; ++_i580)
                  {
                    RebelforcesDailyDamageRankingList _elem581;
                    _elem581 = new RebelforcesDailyDamageRankingList();
                    _elem581.Read(iprot);
                    dailyDamageRankingList.Add(_elem581);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 233 replaces equipStarAddition. It is a list, unlike the earlier equip maps of
            // fields 18 to 24.
            case 233:
              if (field.Type == TType.List) {
                {
                  equipStarAddition = new List<EquipStarAddition>();
                  TList _list582 = iprot.ReadListBegin();
                  for( int _i583 = 0; _i583 < _list582.Count; ++_i583)
                  {
                    EquipStarAddition _elem584;
                    _elem584 = new EquipStarAddition();
                    _elem584.Read(iprot);
                    equipStarAddition.Add(_elem584);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 234 replaces equipStarAdditionLucky.
            case 234:
              if (field.Type == TType.List) {
                {
                  equipStarAdditionLucky = new List<EquipStarAdditionLucky>();
                  TList _list585 = iprot.ReadListBegin();
                  for( int _i586 = 0; _i586 < _list585.Count; ++_i586)
                  {
                    EquipStarAdditionLucky _elem587;
                    _elem587 = new EquipStarAdditionLucky();
                    _elem587.Read(iprot);
                    equipStarAdditionLucky.Add(_elem587);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 235 merges HorseSelloffItem entries into horseSelloffList.
            case 235:
              if (field.Type == TType.Map) {
                {
                  if (horseSelloffList == null) {
                    horseSelloffList = new Dictionary<int , HorseSelloffItem>();
                  }
                  TMap _map588 = iprot.ReadMapBegin();
                  for( int _i589 = 0; _i589 < _map588.Count; ++_i589)
                  {
                    int _key590;
                    HorseSelloffItem _val591;
                    _key590 = iprot.ReadI32();
                    horseSelloffList.TryGetValue(_key590, out _val591);
                    if (_val591 == null) {
                      _val591 = new HorseSelloffItem();
                    }
                    _val591.Read(iprot);
                    horseSelloffList[_key590] = _val591;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 236 replaces horseLotterySelloffCount.
            case 236:
              if (field.Type == TType.List) {
                {
                  horseLotterySelloffCount = new List<HorseLotterySelloffCount>();
                  TList _list592 = iprot.ReadListBegin();
                  for( int _i593 = 0; _i593 < _list592.Count; ++_i593)
                  {
                    HorseLotterySelloffCount _elem594;
                    _elem594 = new HorseLotterySelloffCount();
                    _elem594.Read(iprot);
                    horseLotterySelloffCount.Add(_elem594);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 237 merges PriceFluctuationItem entries into dailyShop. Field 238 uses the
            // same value type for weeklyShop, but the two dictionaries share no objects.
            case 237:
              if (field.Type == TType.Map) {
                {
                  if (dailyShop == null) {
                    dailyShop = new Dictionary<int , PriceFluctuationItem>();
                  }
                  TMap _map595 = iprot.ReadMapBegin();
                  for( int _i596 = 0; _i596 < _map595.Count; ++_i596)
                  {
                    int _key597;
                    PriceFluctuationItem _val598;
                    _key597 = iprot.ReadI32();
                    dailyShop.TryGetValue(_key597, out _val598);
                    if (_val598 == null) {
                      _val598 = new PriceFluctuationItem();
                    }
                    _val598.Read(iprot);
                    dailyShop[_key597] = _val598;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 238 merges PriceFluctuationItem entries into weeklyShop.
            case 238:
              if (field.Type == TType.Map) {
                {
                  if (weeklyShop == null) {
                    weeklyShop = new Dictionary<int , PriceFluctuationItem>();
                  }
                  TMap _map599 = iprot.ReadMapBegin();
                  for( int _i600 = 0; _i600 < _map599.Count; ++_i600)
                  {
                    int _key601;
                    PriceFluctuationItem _val602;
                    _key601 = iprot.ReadI32();
                    weeklyShop.TryGetValue(_key601, out _val602);
                    if (_val602 == null) {
                      _val602 = new PriceFluctuationItem();
                    }
                    _val602.Read(iprot);
                    weeklyShop[_key601] = _val602;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 239 merges AncientChestPrice entries into ancientChestPrice.
            case 239:
              if (field.Type == TType.Map) {
                {
                  if (ancientChestPrice == null) {
                    ancientChestPrice = new Dictionary<int , AncientChestPrice>();
                  }
                  TMap _map603 = iprot.ReadMapBegin();
                  for( int _i604 = 0; _i604 < _map603.Count; ++_i604)
                  {
                    int _key605;
                    AncientChestPrice _val606;
                    _key605 = iprot.ReadI32();
                    ancientChestPrice.TryGetValue(_key605, out _val606);
                    if (_val606 == null) {
                      _val606 = new AncientChestPrice();
                    }
                    _val606.Read(iprot);
                    ancientChestPrice[_key605] = _val606;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Field 240 merges GoldPeakHelp entries into goldPeakHelp; it is the highest ID with a
            // case.
            case 240:
              if (field.Type == TType.Map) {
                {
                  if (goldPeakHelp == null) {
                    goldPeakHelp = new Dictionary<int , GoldPeakHelp>();
                  }
                  TMap _map607 = iprot.ReadMapBegin();
                  for( int _i608 = 0; _i608 < _map607.Count; ++_i608)
                  {
                    int _key609;
                    GoldPeakHelp _val610;
                    _key609 = iprot.ReadI32();
                    goldPeakHelp.TryGetValue(_key609, out _val610);
                    if (_val610 == null) {
                      _val610 = new GoldPeakHelp();
                    }
                    _val610.Read(iprot);
                    goldPeakHelp[_key609] = _val610;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;

            // Any ID without a case, such as 5, 88 or anything above 240, lands here and is
            // ignored.
            default: 
              // Skip consumes the value, including any nested containers or structs, leaving the
              // stream at the next field header.
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Runs after every dispatched field, whether it was read or skipped. Stop never gets
          // here because of the earlier break.
          iprot.ReadFieldEnd();
        }
        // Balances ReadStructBegin once Stop has been seen, leaving the protocol just past this
        // struct.
        iprot.ReadStructEnd();
    }

  }
}
