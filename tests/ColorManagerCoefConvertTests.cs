/*
 * Checks the ColorManagerCoefConvert wrappers against standard BT.709 and BT.2020 primaries. The
 * facts cover mixing primaries to white, converting between chromaticity and colour temperature,
 * gamut coverage, the fixed-point ICC matrix and the RGB shares for a temperature. Several facts
 * also check that a gamut missing a point the call needs gives null.
 */
using Common.ImageQuality.CommonData;
using System;
using System.Linq;
using Xunit;

public class ColorManagerCoefConvertTests
{
    static OneColorPoint Point(double x, double y, double lum) => new OneColorPoint { X = x, Y = y, Lum = lum };

    /// <summary>
    /// Primary luminances are lum times 0.2126, 0.7152 and 0.0722, which sum to 1, so the three
    /// primaries add up to lum at the D65 white point.
    /// </summary>
    static ColorGamut BT709(double lum) => new ColorGamut
    {
        RedPoint = Point(0.64, 0.33, 0.2126 * lum),
        GreenPoint = Point(0.30, 0.60, 0.7152 * lum),
        BluePoint = Point(0.15, 0.06, 0.0722 * lum),
        WhitePoint = Point(0.3127, 0.3290, lum),
    };

    /// <summary>
    /// Every luminance here is zero, so these points serve only as chromaticities.
    /// </summary>
    static ColorGamut BT2020() => new ColorGamut
    {
        RedPoint = Point(0.708, 0.292, 0),
        GreenPoint = Point(0.170, 0.797, 0),
        BluePoint = Point(0.131, 0.046, 0),
        WhitePoint = Point(0.3127, 0.3290, 0),
    };

    [Fact]
    public void PrimariesMixToTheirWhite()
    {
        OneColorPoint white = ColorManagerCoefConvert.RGBCxCyToWhiteCxCy(BT709(1));

        Assert.Equal(0.3127, white.X, 3);
        Assert.Equal(0.3290, white.Y, 3);
        Assert.Equal(1, white.Lum, 6);
        // With green, blue and white missing, the wrapper returns null.
        Assert.Null(ColorManagerCoefConvert.RGBCxCyToWhiteCxCy(new ColorGamut { RedPoint = Point(0.64, 0.33, 1) }));
    }

    [Fact]
    public void D65HasItsColourTemperature()
    {
        Tuple<double, double> result = ColorManagerCoefConvert.GetTemperatureFromXY(0.3127, 0.3290);

        Assert.InRange(result.Item1, 6490, 6520);
        Assert.InRange(result.Item2, 0, 0.02);
    }

    [Fact]
    public void TemperatureGivesALocusPointThatReadsBack()
    {
        Tuple<double, double, double> result = ColorManagerCoefConvert.GetXYFromTemperature(5000);
        double u = result.Item2, v = result.Item3;
        // Converts CIE 1960 u, v to x, y with x = 3u/(2u − 8v + 4) and y = 2v/(2u − 8v + 4), so
        // the locus point can be fed back into GetTemperatureFromXY.
        double x = 3 * u / (2 * u - 8 * v + 4), y = 2 * v / (2 * u - 8 * v + 4);

        Tuple<double, double> back = ColorManagerCoefConvert.GetTemperatureFromXY(x, y);

        Assert.InRange(back.Item1, 4950, 5050);
        Assert.InRange(back.Item2, 0, 0.001);
        // Item1 is the normalized luminance returned alongside u and v.
        Assert.InRange(result.Item1, 0.8, 1);
    }

    [Fact]
    public void CoverageOfOneGamutByAnother()
    {
        var same = new LEDColorGamutInfo { LEDColorGamnut = BT709(1), TargetColorGamnut = BT709(1) };
        Tuple<double, double> self = ColorManagerCoefConvert.GetICCgamutCoverge(same);
        Assert.Equal(100, self.Item1, 6);
        Assert.Equal(100, self.Item2, 6);

        var inside = new LEDColorGamutInfo { LEDColorGamnut = BT709(1), TargetColorGamnut = BT2020() };
        Tuple<double, double> coverage = ColorManagerCoefConvert.GetICCgamutCoverge(inside);
        Assert.Equal(100, coverage.Item1, 6);
        // BT.709 lies inside BT.2020, so the DUT is fully covered while the target share is about
        // 52.9 %; swapping the roles below moves that 52.9 into Item1.
        Assert.Equal(52.9, coverage.Item2, 1);

        var wide = new LEDColorGamutInfo { LEDColorGamnut = BT2020(), TargetColorGamnut = BT709(1) };
        Assert.Equal(52.9, ColorManagerCoefConvert.GetICCgamutCoverge(wide).Item1, 1);
    }

    [Fact]
    public void WideGamutMatrixKeepsWhiteAndHitsTheTarget()
    {
        ColorGamut led = BT2020();
        // Only the LED white carries a luminance, 800, while its primaries keep zero.
        led.WhitePoint = Point(0.3127, 0.3290, 800);
        var info = new LEDColorGamutInfo { LEDColorGamnut = led, TargetColorGamnut = BT709(1) };

        Tuple<short[], double> result = ColorManagerCoefConvert.GetICCMatrixCoef(info);

        Assert.Equal(9, result.Item1.Length);
        for (int row = 0; row < 3; row++)
            Assert.InRange(result.Item1.Skip(row * 3).Take(3).Sum(c => c), 32766, 32770);
        Assert.True(result.Item1[0] > 16384 && result.Item1[4] > 16384 && result.Item1[8] > 16384);
        Assert.InRange(result.Item2, 0, 0.001);

        info.TargetColorGamnut = null;
        Assert.Null(ColorManagerCoefConvert.GetICCMatrixCoef(info));
    }

    [Fact]
    public void RGBSharesForATemperature()
    {
        Tuple<double, double, double, double> result = ColorManagerCoefConvert.GetRGBLumFromColorTempture(6504, BT709(1));

        Assert.InRange(result.Item1, 0, 0.002);
        Assert.Equal(1, result.Item2 + result.Item3 + result.Item4, 6);
        // At 6504 K, near D65, the shares sum to 1 and match the BT.709 luminance coefficients to
        // one decimal.
        Assert.Equal(0.2126, result.Item2, 1);
        Assert.Equal(0.7152, result.Item3, 1);
        Assert.Equal(0.0722, result.Item4, 1);

        ColorGamut noWhite = BT709(1);
        noWhite.WhitePoint = null;
        // Without a white point, the wrapper gives null.
        Assert.Null(ColorManagerCoefConvert.GetRGBLumFromColorTempture(6504, noWhite));
    }
}
