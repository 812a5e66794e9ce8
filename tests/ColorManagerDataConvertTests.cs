/*
 * Pins down the byte layouts that ColorManagerDataConvert writes and reads, and how an
 * LEDColorGamut item list becomes the four points of a ColorGamut.
 */
using Common.ImageQuality.CommonData;
using Common.ImageQuality.Enum;
using System.Collections.Generic;
using Xunit;

public class ColorManagerDataConvertTests
{
    [Fact]
    public void ConvertComplementCodeSplitsNineCoefficientsIntoTwoHalves()
    {
        // Each value is cut to 16-bit two's complement, with the nine low bytes before the nine
        // high bytes: 32767 gives FF then 7F, -2 gives FE then FF, and 40000 (0x9C40) keeps only
        // 40 and 9C.
        byte[] bytes = ColorManagerDataConvert.ConvertComplementCode(new[] { 32767, -2, 0, 1, -32768, 256, -256, 40000, 7 });

        Assert.Equal(new byte[]
        {
            0xFF, 0xFE, 0x00, 0x01, 0x00, 0x00, 0x00, 0x40, 0x07,
            0x7F, 0xFF, 0x00, 0x00, 0x80, 0x01, 0xFF, 0x9C, 0x00
        }, bytes);
        // Three values instead of nine yield 18 zero bytes.
        Assert.Equal(new byte[18], ColorManagerDataConvert.ConvertComplementCode(new[] { 1, 2, 3 }));
    }

    [Fact]
    public void DoubleTravelsAsHundredsAndUnitsOfTenThousandths()
    {
        byte[] bytes = ColorManagerDataConvert.CovertDoubleToBtye(0.1234);

        // 0.1234 becomes 1234 ten-thousandths, split into 34 units in the first byte and 12
        // hundreds in the second.
        Assert.Equal(new byte[] { 34, 12 }, bytes);
        // The readers take the high byte first, so the bytes are passed in reverse array order;
        // the string form appends a percent sign.
        Assert.Equal(0.1234, ColorManagerDataConvert.CovertToDouble(bytes[1], bytes[0]));
        Assert.Equal(0.1234.ToString() + "%", ColorManagerDataConvert.CovertToDoubleStr(bytes[1], bytes[0]));
    }

    [Fact]
    public void GamutItemsBecomeTheFourPoints()
    {
        var gamut = new LEDColorGamut
        {
            ColorGamutName = "NTSC",
            ColorItemList = new List<ColorItem>
            {
                new ColorItem { ColLedType = LEDColorType.Red, LedLum = 1, LedCx = 0.67, LedCy = 0.33 },
                new ColorItem { ColLedType = LEDColorType.Green, LedLum = 2, LedCx = 0.21, LedCy = 0.71 },
                new ColorItem { ColLedType = LEDColorType.Blue, LedLum = 3, LedCx = 0.14, LedCy = 0.08 },
                new ColorItem { ColLedType = LEDColorType.White, LedLum = 6, LedCx = 0.31, LedCy = 0.316 },
            }
        };

        // Each item lands on the point matching its ColLedType, with LedCx, LedCy and LedLum
        // becoming X, Y and Lum.
        ColorGamut result = ColorManagerDataConvert.ConvertGamutExtendToColorGamut(gamut);

        Assert.Equal("NTSC", result.Name);
        Assert.Equal((0.67, 0.33, 1.0), (result.RedPoint.X, result.RedPoint.Y, result.RedPoint.Lum));
        Assert.Equal((0.21, 0.71, 2.0), (result.GreenPoint.X, result.GreenPoint.Y, result.GreenPoint.Lum));
        Assert.Equal((0.14, 0.08, 3.0), (result.BluePoint.X, result.BluePoint.Y, result.BluePoint.Lum));
        Assert.Equal((0.31, 0.316, 6.0), (result.WhitePoint.X, result.WhitePoint.Y, result.WhitePoint.Lum));
        // An empty gamut gives null.
        Assert.Null(ColorManagerDataConvert.ConvertGamutExtendToColorGamut(new LEDColorGamut()));
    }
}
