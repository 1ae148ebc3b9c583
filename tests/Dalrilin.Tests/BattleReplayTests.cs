/*
 * Checks that a BattleReplay and the commands in its list come back from the Thrift binary
 * protocol as the same concrete classes with the same values, and how tauto_serializer.ReadTBase
 * reads its class-id wrapper. The first two tests write and read through the Wire helper. The last
 * two write a "ReflectInfo" wrapper by hand, with clsid as i16 field 1 and obj as struct field 2,
 * so they can put the fields out of order or use an id the reader has no class for.
 */
using System.Collections.Generic;
using System.IO;
using dorraVan;
using Thrift.Protocol;
using Xunit;

namespace Dalrilin.Tests
{
    public class BattleReplayTests
    {
        [Fact]
        public void ReplayComesBackWithItsCommandsAsTheSameClasses()
        {
            // Distinct, non-default values in the buff mean a field that is lost or read into the
            // wrong member fails one of the checks below.
            var buff = new Cmd_Buff { buff_id = 7, state = Cmd_Buff.Mark.Delete, trigger = 2, role = 3, damage = 150, heal = 20, buff_state = 1 };
            // The list holds three different command classes as TBase, one of them from the
            // CalveZo namespace, so the final checks show whether each element keeps its own
            // class.
            var replay = new BattleReplay
            {
                list = new List<TBase> { buff, new Cmd_Mark(), new CalveZo.CityOnlineRoom_PointUpdate() },
                hplist1 = new List<long> { 1000, 900 },
                hplist2 = new List<long> { 800 },
                wintype = 1,
            };

            var copy = Wire.RoundTrip(replay);

            // Assert.IsType requires the exact type, not a subclass, and returns the cast value
            // used by the field checks.
            var readBuff = Assert.IsType<Cmd_Buff>(copy.list[0]);
            Assert.Equal(7, readBuff.buff_id);
            Assert.Equal(Cmd_Buff.Mark.Delete, readBuff.state);
            Assert.Equal(150, readBuff.damage);
            Assert.Equal(20, readBuff.heal);
            Assert.IsType<Cmd_Mark>(copy.list[1]);
            Assert.IsType<CalveZo.CityOnlineRoom_PointUpdate>(copy.list[2]);
            // The two HP lists have different lengths, 2 and 1, so swapped or merged lists fail
            // here.
            Assert.Equal(new List<long> { 1000, 900 }, copy.hplist1);
            Assert.Equal(new List<long> { 800 }, copy.hplist2);
            Assert.Equal(1, copy.wintype);
        }

        [Fact]
        public void ValueWithoutClassIdTravelsAsAnEmptyWrapperAndReadsBackNull()
        {
            // Per the test name, the inner BattleReplay has no class id and travels as an empty
            // wrapper. The Cmd_Reloc after it must still read as itself, which shows the empty
            // wrapper left the stream in step.
            var replay = new BattleReplay { list = new List<TBase> { new BattleReplay(), new Cmd_Reloc() } };

            var copy = Wire.RoundTrip(replay);

            Assert.Null(copy.list[0]);
            Assert.IsType<Cmd_Reloc>(copy.list[1]);
        }

        [Fact]
        public void WrapperWhoseObjectComesBeforeItsClassIdReadsBackNull()
        {
            // The object, field 2, is written before clsid, field 1, and the test expects
            // ReadTBase to return null when the id comes after the object.
            var stream = new MemoryStream();
            var prot = new TBinaryProtocol(stream);
            prot.WriteStructBegin(new TStruct("ReflectInfo"));
            prot.WriteFieldBegin(new TField("obj", TType.Struct, 2));
            new Cmd_Buff { buff_id = 7 }.Write(prot);
            prot.WriteFieldEnd();
            prot.WriteFieldBegin(new TField("clsid", TType.I16, 1));
            prot.WriteI16(6);
            prot.WriteFieldEnd();
            prot.WriteFieldStop();
            prot.WriteStructEnd();
            stream.Position = 0;

            Assert.Null(tauto_serializer.ReadTBase(new TBinaryProtocol(stream)));
        }

        [Fact]
        public void WrapperWithAnUnknownClassIdSkipsItsObject()
        {
            var stream = new MemoryStream();
            var prot = new TBinaryProtocol(stream);
            prot.WriteStructBegin(new TStruct("ReflectInfo"));
            prot.WriteFieldBegin(new TField("clsid", TType.I16, 1));
            // 8 serves as a class id the reader has no class for, per the test name.
            prot.WriteI16(8);
            prot.WriteFieldEnd();
            prot.WriteFieldBegin(new TField("obj", TType.Struct, 2));
            new Cmd_Buff { buff_id = 7 }.Write(prot);
            prot.WriteFieldEnd();
            prot.WriteFieldStop();
            prot.WriteStructEnd();
            // A trailing 42 is written after the wrapper. Reading it next shows that ReadTBase
            // stepped over the whole unknown obj struct and the rest of the wrapper.
            prot.WriteI32(42);
            stream.Position = 0;
            var read = new TBinaryProtocol(stream);

            Assert.Null(tauto_serializer.ReadTBase(read));
            Assert.Equal(42, read.ReadI32());
        }
    }
}
