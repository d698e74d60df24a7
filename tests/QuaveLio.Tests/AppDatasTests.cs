/*
 * Round-trip tests for the project binary format. A filled AppDatas is written with WriteToBin
 * into a memory stream, then read back through ReadFromBin into a fresh instance. Both calls go
 * through Internals by reflection. Project builds the shared fixture, Bytes captures whatever a
 * writer lambda emits, and Read requires that reading consumes the whole stream, so any field read
 * short or long fails the test. The version-1 test builds an older file by splicing the current
 * output: it swaps the header string, cuts out the serialized DefaultTen block, and then checks
 * that every later field still lines up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using PublicUser;
using QuaveLio;
using Xunit;
using static Internals;

public class AppDatasTests
{
    // A project as Form1 hands it to WriteToBin (AppDatasWrite), with values at the start,
    // the middle and the end of the .crsmp stream.
    static object Project()
    {
        object a = New("AppDatas", 8);
        Set(a, "ImageFileName", "map.png");
        Set(a, "ShikiiTi", 0.75);
        ((Zahyou)Get(a, "ZRightBtm")).Copy(139.8, 35.4, 4000, 3000);
        Set(a, "VRect", new Rectangle(1, 2, 300, 400));
        Set(a, "BufferColor", Color.FromArgb(255, 10, 20, 30));
        Set(a, "DefaltYaKeijou", YaKeijou.Yajirusi);
        Set(a, "TenFileName", "ten.csv");
        ((GamenTen)Get(a, "DefaultTen")).Futosa = 7;
        Set(a, "InsatuWakuNo", 2);
        ((bool[])Get(a, "HyoujiCheck"))[3] = false;
        ((ViewPoint[])Get(a, "ViewItchi"))[10].TagName = "最後";
        ((List<GamenStr>)Get(a, "OnMapStrList")).Add(new GamenStr { Text = "駅" });
        ((List<GamenLine>)Get(a, "OnMapLineList")).AddRange(new[] { new GamenLine(), new GamenLine { Name = "川" } });
        ((List<GamenTen>)Get(a, "OnMapTenList")).Add(new GamenTen { Text = "点" });
        ((List<PrintWaku>)Get(a, "PrintList")).Add(new PrintWaku { Midasi = "北", Wari = PrintWaku.PrnWari.IV });
        return a;
    }

    static byte[] Bytes(Action<BinaryWriter> write)
    {
        var ms = new MemoryStream();
        write(new BinaryWriter(ms));
        // ToArray returns every byte written to the stream, whatever the current Position is.
        return ms.ToArray();
    }

    static object Read(byte[] file, int senSum)
    {
        object b = New("AppDatas", 8);
        var ms = new MemoryStream(file);
        // senSum is the line-slot count handed to the reader; with 5, OnMapLineList comes back
        // with five entries.
        Call(b, "ReadFromBin", new BinaryReader(ms), senSum);
        // Reading must stop exactly at the end of the stream. One field read short or long shifts
        // everything after it, so this equality guards the whole layout.
        Assert.Equal(ms.Length, ms.Position);
        return b;
    }

    static void AssertSameAfterDefaultTen(object b)
    {
        // All these fields follow DefaultTen in the stream, so in the version-1 case they pass
        // only if the reader skips DefaultTen for that header.
        Assert.Equal(2, Get(b, "InsatuWakuNo"));
        Assert.False(((bool[])Get(b, "HyoujiCheck"))[3]);
        Assert.Equal("最後", ((ViewPoint[])Get(b, "ViewItchi"))[10].TagName);
        Assert.Equal("駅", ((List<GamenStr>)Get(b, "OnMapStrList")).Single().Text);
        Assert.Equal("点", ((List<GamenTen>)Get(b, "OnMapTenList")).Single().Text);
        PrintWaku w = ((List<PrintWaku>)Get(b, "PrintList")).Single();
        Assert.Equal("北", w.Midasi);
        Assert.Equal(PrintWaku.PrnWari.IV, w.Wari);
    }

    [Fact]
    public void CurrentVersionReadsBackWhatWasWritten()
    {
        object a = Project();
        object b = Read(Bytes(bw => Call(a, "WriteToBin", bw)), 5);

        Assert.Equal("map.png", Get(b, "ImageFileName"));
        Assert.Equal(0.75, Get(b, "ShikiiTi"));
        Assert.True(((Zahyou)Get(a, "ZRightBtm")).Equals((Zahyou)Get(b, "ZRightBtm")));
        Assert.Equal(new Rectangle(1, 2, 300, 400), Get(b, "VRect"));
        // Color.Equals also compares name and known-colour state, so the values are compared as
        // ARGB integers.
        Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), ((Color)Get(b, "BufferColor")).ToArgb());
        Assert.Equal(string.Empty, Get(b, "GazouFileName"));        // empty is stored as DataNasi
        Assert.Equal(YaKeijou.Yajirusi, Get(b, "DefaltYaKeijou"));
        Assert.Equal(7, ((GamenTen)Get(b, "DefaultTen")).Futosa);
        AssertSameAfterDefaultTen(b);
        // Line slot 0 is not stored; reading fills SenSum slots, the unsaved ones empty.
        var lines = (List<GamenLine>)Get(b, "OnMapLineList");
        Assert.Equal(new[] { "", "川", "", "", "" }, lines.Select(l => l.Name));
    }

    [Fact]
    public void Version1FileHasNoDefaultTen()
    {
        object a = Project();
        byte[] file = Bytes(bw => Call(a, "WriteToBin", bw));
        // Version 1.0.0 differs only in its header and in lacking DefaultTen after TenFileName.
        byte[] ten = Bytes(bw => ((GamenTen)Get(a, "DefaultTen")).WriteToBin(bw));
        byte[] tenName = Bytes(bw => bw.Write("ten.csv"));
        // Searching for TenFileName's string followed directly by the DefaultTen bytes pins the
        // cut point even if the name's bytes occur elsewhere; at is the first byte of DefaultTen.
        int at = IndexOf(file, tenName.Concat(ten).ToArray()) + tenName.Length;
        // The header length is measured by writing Ver101 the same way, length prefix included, so
        // exactly the current header is skipped.
        int head = Bytes(bw => bw.Write(AppDataConst.Ver101)).Length;
        // Ver1 header, then the bytes from the header end up to at, then everything after
        // DefaultTen. For example, with head 40 and at 120, bytes 40 to 119 are kept.
        byte[] v1 = Bytes(bw => bw.Write(AppDataConst.Ver1))
            .Concat(file.Skip(head).Take(at - head))
            .Concat(file.Skip(at + ten.Length)).ToArray();

        object b = Read(v1, 5);

        Assert.Equal("map.png", Get(b, "ImageFileName"));
        Assert.Equal("ten.csv", Get(b, "TenFileName"));
        // With no DefaultTen in the file, the read-back Futosa must equal a freshly constructed
        // GamenTen's.
        Assert.Equal(new GamenTen().Futosa, ((GamenTen)Get(b, "DefaultTen")).Futosa);
        AssertSameAfterDefaultTen(b);
    }

    [Fact]
    public void OtherHeaderIsRefused()
    {
        // A different header string must make ReadFromBin throw exactly Exception, since
        // Assert.Throws rejects subclasses, with this message.
        var ex = Assert.Throws<Exception>(() => Read(Bytes(bw => bw.Write("Walk Map Maker(WMM) Version 2.0.0")), 5));
        Assert.Equal("ファイルの種類が違います", ex.Message);
    }

    static int IndexOf(byte[] hay, byte[] needle)
    {
        // Tries every start offset and returns the first match, which is why the needle above also
        // carries the DefaultTen bytes.
        for (int i = 0; i + needle.Length <= hay.Length; i++)
            if (hay.Skip(i).Take(needle.Length).SequenceEqual(needle)) return i;
        throw new InvalidOperationException("not found");
    }
}
