/*
 * Tests Dosuu's conversions between degree-minute-second coordinates and decimal degrees. Numbers
 * and typed text both become decimal degrees. ZahyouHenkanDFB and ZahyouHenkanStr split a decimal
 * value back into parts and into a formatted string. The tests also pin the error markers: -1,
 * -1000 and "Error".
 */
using System;
using QuaveLio;
using Xunit;

public class DosuuTests
{
    [Theory]
    [InlineData(35, 30, 36.0, 35.51)]
    [InlineData(139, 45, 0.0, 139.75)]
    public void DegMinSecConvertToDecimalAndBack(int d, int f, double b, double deg)
    {
        // 35°30'36" is 35 + 30/60 + 36/3600 = 35.51, checked to nine decimal places.
        double h = Dosuu.ZahyouHenkan(d, f, b);
        Assert.Equal(deg, h, 9);

        DoFunByou back = Dosuu.ZahyouHenkanDFB(h);
        Assert.Equal(d, back.D);
        Assert.Equal(f, back.F);
        Assert.Equal(b, back.B, 6);
        // The formatted string pads minutes to two digits and seconds to two integer and four
        // fraction digits.
        Assert.Equal($"{d}度{f:D2}分{b:00.0000}秒", Dosuu.ZahyouHenkanStr(h).K);
    }

    // 35°31'00" is 35.516666.. in double, which splits into 30' 59.9999999999966".
    [Fact]
    public void SecondsThatRoundTo60CarryIntoTheMinute()
    {
        double h = Dosuu.ZahyouHenkan(35, 31, 0.0);

        // A remainder this close to 60 seconds must carry into the minute, giving 31' 0" rather
        // than 30' 60".
        DoFunByou back = Dosuu.ZahyouHenkanDFB(h);
        Assert.Equal(31, back.F);
        Assert.Equal(0.0, back.B, 6);
        Assert.Equal("35度31分00.0000秒", Dosuu.ZahyouHenkanStr(h).K);
    }

    [Fact]
    public void NegativeInputGivesTheErrorMarkers()
    {
        Assert.Equal(-1, Dosuu.ZahyouHenkan(35, -1, 0.0));
        Assert.Equal(-1000, Dosuu.ZahyouHenkanDFB(-0.5).D);
        DoFunByouStr s = Dosuu.ZahyouHenkanStr(-0.5);
        Assert.Equal("Error", s.K);
        Assert.Equal(string.Empty, s.A);
    }

    [Theory]
    [InlineData("35 30 36", 35.51)]               // degrees, minutes, seconds
    [InlineData("35°30′36.5″", 35.5101388889)]    // any non-digit separates; a 4th run is the seconds' fraction
    [InlineData("35.5", 35.5)]                    // two runs are decimal degrees ("35 30" is 35.3)
    [InlineData("-35 30 36", -35.51)]             // a leading minus gives a negative degree
    [InlineData("5", 5.0)]                        // one character
    public void TypedCoordinatesParse(string typed, double deg)
    {
        Assert.Equal(deg, Dosuu.GetDosuuFromString(typed), 9);
        // With the degree and minute boxes empty, the seconds box text is parsed as a whole typed
        // coordinate.
        Assert.Equal(deg, Dosuu.ZahyouHenkan("", "", typed), 9);
    }

    [Fact]
    public void SecondsFractionOfOneDigitOneParses()
    {
        // The fraction digits of the seconds are read as a decimal, so 36.1" gives 35 + 0.5 +
        // 36.1/3600 ≈ 35.51002778.
        Assert.Equal(35.51002778, Dosuu.GetDosuuFromString("35 30 36.1"), 8);
        Assert.Equal(35.51000278, Dosuu.GetDosuuFromString("35 30 36.01"), 8);
    }

    [Theory]
    [InlineData("35", "30", "36", 35.51)]
    [InlineData("35", "-1", "0", -1.0)]
    [InlineData("35", "x", "1", -1000.0)]
    [InlineData("35", "30", "", -1000.0)]
    public void TypedDegMinSecConvertOrGiveTheErrorMarkers(string d, string f, string b, double deg)
    {
        Assert.Equal(deg, Dosuu.ZahyouHenkan(d, f, b), 9);
    }

    [Fact]
    public void UnreadableTypedCoordinateThrowsOrGivesMinus1000()
    {
        // The same text throws from GetDosuuFromString but gives -1000 from the text-box overload.
        var ex = Assert.Throws<Exception>(() => Dosuu.GetDosuuFromString("400"));
        Assert.Equal("度数を数値に変換できませんでした", ex.Message);

        Assert.Equal(-1000, Dosuu.ZahyouHenkan("", "", "400"));
    }
}
