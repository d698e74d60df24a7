/*
 * Checks the KakudoK angle helpers against hand-worked screen geometry: the bearing of one point
 * from another, stepping a distance along a bearing, and degree/radian conversion folded into
 * 0..360. Each case offsets a fixed base point and compares to three or five decimals.
 */
using System;
using System.Drawing;
using QuaveLio;
using Xunit;

public class KakudoKTests
{
    // Degrees count counterclockwise from east; screen Y grows downward.
    [Theory]
    [InlineData(10, 0, 0.0)]
    [InlineData(10, -17, 59.5345)]
    [InlineData(0, -10, 90.0)]
    [InlineData(-10, -17, 120.4655)]
    [InlineData(-10, 0, 180.0)]
    [InlineData(-10, 17, 239.5345)]
    [InlineData(0, 10, 270.0)]
    [InlineData(10, 17, 300.4655)]
    [InlineData(0, 0, -1.0)]                      // same point
    public void TenKanDosuuGivesTheBearingOfP2FromP1(int dx, int dy, double deg)
    {
        var p1 = new Point(100, 200);
        // For example, dx 10 and dy -17 point up-right, so atan(17/10) gives 59.5345.
        Assert.Equal(deg, KakudoK.TenKanDosuu(p1, new Point(100 + dx, 200 + dy)), 3);
    }

    [Theory]
    [InlineData(0f, 110, 100)]
    [InlineData(30f, 108, 95)]
    [InlineData(90f, 100, 90)]
    [InlineData(120f, 95, 92)]
    [InlineData(180f, 90, 100)]
    [InlineData(210f, 92, 105)]
    [InlineData(270f, 100, 110)]
    [InlineData(300f, 105, 108)]
    [InlineData(-90f, 100, 110)]                  // angles are folded into 0..360
    [InlineData(390f, 108, 95)]
    public void PointFromKakudoKyoriStepsAlongTheBearing(float deg, int x, int y)
    {
        // The expected points truncate each offset toward zero: at 120°, 10·sin gives 8.66 upward,
        // kept as 8, so y is 92.
        Assert.Equal(new Point(x, y), KakudoK.PointFromKakudoKyori(new Point(100, 100), deg, 10.0));
    }

    [Theory]
    [InlineData(180f, 180f)]
    [InlineData(-90f, 270f)]
    [InlineData(450f, 90f)]
    public void DegreesAndRadiansConvertWithin0To360(float deg, float folded)
    {
        Assert.Equal(folded * Math.PI / 180, KakudoK.Dosuu2Rad(deg), 5);
        // Rad2Dosuu is checked for both the double and the float overload.
        Assert.Equal(folded, KakudoK.Rad2Dosuu(deg * Math.PI / 180), 3);
        Assert.Equal(folded, KakudoK.Rad2Dosuu((float)(deg * Math.PI / 180)), 3);
    }
}
