/*
 * Round-trips the Zahyou, ZahyouPlus and ZahyouJikoku records through binary streams, then checks
 * the sort order of Zahyou.
 */
using System;
using System.Collections.Generic;
using System.IO;
using QuaveLio;
using Xunit;

public class ZahyouTests
{
    /// <summary>
    /// Asserts the exact stream length, so any change in a record's byte layout fails here, then
    /// rewinds the stream for reading.
    /// </summary>
    static BinaryReader Written(Action<BinaryWriter> write, int size)
    {
        var ms = new MemoryStream();
        write(new BinaryWriter(ms));
        Assert.Equal(size, ms.Length);
        ms.Position = 0;
        return new BinaryReader(ms);
    }

    [Fact]
    public void RecordsReadBackWhatWasWritten()
    {
        var z = new Zahyou(139.75, 35.51, 12, -7);
        var z2 = new Zahyou();
        z2.ReadFromBin(Written(z.WriteToBin, 24));
        Assert.True(z.Equals(z2));

        var p = new ZahyouPlus { H = 139.75, V = 35.51, PX = 1.5, PY = -2.5, X = 3, Y = 4 };
        var p2 = new ZahyouPlus();
        p2.ReadFromBin(Written(p.WriteToBin, 40));
        Assert.True(p.Equals(p2));

        var t = new ZahyouJikoku(139.75, 35.51, 12.5, 3.25, 5, 6,
            new DateTime(2013, 9, 10, 8, 30, 0, DateTimeKind.Utc), new DateTime(2013, 9, 10, 9, 0, 0, DateTimeKind.Local));
        var t2 = new ZahyouJikoku();
        t2.ReadFromBin(Written(t.WriteToBin, 56));
        Assert.True(t.Equals(t2));
        // The DateTimeKind of T must survive the round trip.
        Assert.Equal(DateTimeKind.Utc, t2.T.Kind);
    }

    [Fact]
    public void ZahyouSortsByXThenYThenHThenV()
    {
        var a = new Zahyou(2, 2, 1, 1);
        var b = new Zahyou(1, 9, 1, 2);
        var c = new Zahyou(1, 9, 2, 0);
        var d = new Zahyou(2, 1, 1, 1);
        var list = new List<Zahyou> { c, a, b, d };
        list.Sort();
        // The constructor takes H, V, X, Y: c has the largest X, b the larger Y, and d precedes a
        // on V.
        Assert.Equal(new[] { d, a, b, c }, list);
        Assert.Equal(0, a.CompareTo(new Zahyou(a)));
    }
}
