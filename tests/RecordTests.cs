/*
 * Checks the record classes: the luminance check in ImageQualityValueHelper, deep copying through
 * Clone and CopyTo for brightness, gamut, fine-gray and MG data, the JSON names a gamut record
 * uses, and reading MGAlgorithmConfig with XmlSerializer. Copies are compared through their JSON
 * text. Independence is checked by changing one side after copying and then reading the other.
 */
using Common.ImageQuality.CommonData;
using Common.ImageQuality.Enum;
using Newtonsoft.Json;
using Nova.DMLayer.Object.Model;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Xunit;

public class RecordTests
{
    /// <summary>
    /// Uses the same BT.709 split as the coefficient tests, so expected luminances such as 0.2126 *
    /// 800 are plain products.
    /// </summary>
    static ColorGamut Gamut(string name, double lum) => new ColorGamut
    {
        Name = name,
        RedPoint = new OneColorPoint { X = 0.64, Y = 0.33, Lum = lum * 0.2126 },
        GreenPoint = new OneColorPoint { X = 0.30, Y = 0.60, Lum = lum * 0.7152 },
        BluePoint = new OneColorPoint { X = 0.15, Y = 0.06, Lum = lum * 0.0722 },
        WhitePoint = new OneColorPoint { X = 0.3127, Y = 0.3290, Lum = lum },
    };

    [Fact]
    public void LuminanceIsIllegalWhenAnyBrightnessOrGamutLuminanceIsInfinite()
    {
        var image = new ImageEngineCollectInfo
        {
            LEDBrightInfo = new LEDBrightInfo { PeakBrightness = 800, MaxBrightness = 900 },
            ColorGamutInfo = new LEDColorGamutInfo { LEDColorGamnut = Gamut("LED", 800) }
        };
        // With every brightness and the white luminance finite, the helper returns true.
        Assert.True(ImageQualityValueHelper.ImageLuminanceIllegal(image));

        image.LEDBrightInfo.AfterCorrectBrightness = double.PositiveInfinity;
        // One infinite brightness is enough to make it false.
        Assert.False(ImageQualityValueHelper.ImageLuminanceIllegal(image));

        image.LEDBrightInfo.AfterCorrectBrightness = 700;
        image.ColorGamutInfo.LEDColorGamnut.WhitePoint.Lum = double.NegativeInfinity;
        // An infinite white luminance in the LED gamut also gives false, even with the brightness
        // restored.
        Assert.False(ImageQualityValueHelper.ImageLuminanceIllegal(image));

        image.LEDBrightInfo.PeakBrightness = double.PositiveInfinity;
        image.ColorGamutInfo = null;
        // A null gamut record together with an infinite peak brightness returns false without
        // throwing.
        Assert.False(ImageQualityValueHelper.ImageLuminanceIllegal(image));
    }

    [Fact]
    public void BrightAndGamutInfoCopyEveryValue()
    {
        var bright = new LEDBrightInfo { PeakBrightness = 1, MaxBrightness = 2, BeforeCorrectBrightness = 3, AfterCorrectBrightness = 4, IsBrightnessOverDive = true };
        LEDBrightInfo brightCopy = bright.Clone();
        // Comparing the serialized text checks every serialized property at once.
        Assert.Equal(JsonConvert.SerializeObject(bright), JsonConvert.SerializeObject(brightCopy));
        // CopyTo reports a null destination by returning false.
        Assert.False(bright.CopyTo(null));

        var info = new LEDColorGamutInfo { Time = "t", Version = "1", LEDColorGamnut = Gamut("LED", 800), TargetColorGamnut = Gamut("BT.709", 1) };
        var infoCopy = new LEDColorGamutInfo();
        // CopyTo fills an existing object and returns true.
        Assert.True(info.CopyTo(infoCopy));
        Assert.Equal(JsonConvert.SerializeObject(info), JsonConvert.SerializeObject(infoCopy));
        LEDColorGamutInfo infoClone = info.Clone();
        Assert.Equal("BT.709", infoClone.TargetColorGamnut.Name);
        infoClone.TargetColorGamnut.Name = "BT.2020";
        infoClone.LEDColorGamnut.RedPoint.Lum = 1;
        // Writes to the clone, and to a clone of the LED gamut alone, leave the source unchanged,
        // as the asserts below confirm, so Clone copies the nested gamuts and points instead of
        // sharing them.
        info.LEDColorGamnut.Clone().WhitePoint.X = 0;
        Assert.Equal("BT.709", info.TargetColorGamnut.Name);
        Assert.Equal(0.2126 * 800, info.LEDColorGamnut.RedPoint.Lum);
        Assert.Equal(0.3127, info.LEDColorGamnut.WhitePoint.X);
    }

    [Fact]
    public void FineGrayCopyOwnsItsArraysAndMeasures()
    {
        var gray = new LEDFineGrayInfo { RMeasure = new[] { new MeasureInfo() }, GMeasure = new[] { new MeasureInfo() }, BMeasure = new[] { new MeasureInfo() } };
        // A fresh object already holds these arrays, each at least as long as the index written
        // here.
        gray.RGrayCoeffs[5] = 7;
        gray.Magnitudes[8] = 3;
        gray.Coef_Cali_Blue22bit[2047] = 9;
        gray.Green_Lum_Target[1020] = 0.5;

        LEDFineGrayInfo copy = gray.Clone();
        // Changing the source after Clone shows that the copy owns its own arrays.
        gray.RGrayCoeffs[5] = 0;

        Assert.Equal(7, copy.RGrayCoeffs[5]);
        Assert.Equal(3, copy.Magnitudes[8]);
        Assert.Equal(9, copy.Coef_Cali_Blue22bit[2047]);
        Assert.Equal(0.5, copy.Green_Lum_Target[1020]);
        // Each MeasureInfo is cloned, not shared.
        Assert.NotSame(gray.RMeasure[0], copy.RMeasure[0]);
        Assert.NotSame(gray.GMeasure[0], copy.GMeasure[0]);
        Assert.NotSame(gray.BMeasure[0], copy.BMeasure[0]);
        Assert.False(gray.CopyTo(null));
    }

    [Fact]
    public void LowGrayMGAndLEDColorGamutCopy()
    {
        var mg = new LowGrayMGInfo { EvenPWMLUT = new byte[] { 1 }, OddPWMLUT = new byte[] { 2 }, PWMLUT = new byte[] { 3 }, PAMLUT_R = new byte[] { 4 }, PAMLUT_G = new byte[] { 5 }, PAMLUT_B = new byte[] { 6 }, PAMLUT = new byte[] { 7 } };
        Assert.Equal(JsonConvert.SerializeObject(mg), JsonConvert.SerializeObject(mg.Clone()));
        var mgCopy = new LowGrayMGInfo();
        Assert.True(mg.CopyTo(mgCopy));
        // Writes to the copy's and to a clone's arrays don't reach mg, so both copy paths
        // duplicate the byte arrays.
        mgCopy.PAMLUT[0] = 0;
        mg.Clone().EvenPWMLUT[0] = 0;
        Assert.Equal((1, 7), (mg.EvenPWMLUT[0], mg.PAMLUT[0]));

        var gamut = new LEDColorGamut { ColorGamutName = "SRGB", ColorItemList = new List<ColorItem> { new ColorItem { ColLedType = LEDColorType.Green, LedLum = 5, LedCx = 0.3, LedCy = 0.6 } } };
        var copy = new LEDColorGamut();
        Assert.True(gamut.CopyTo(copy));
        // Changing an item and the list after CopyTo does not show in copy, so both the list and
        // its items are duplicated.
        gamut.ColorItemList[0].LedLum = 6;
        gamut.ColorItemList.Add(new ColorItem());

        Assert.Equal("SRGB", copy.ColorGamutName);
        ColorItem item = Assert.Single(copy.ColorItemList);
        Assert.Equal((LEDColorType.Green, 5.0, 0.3, 0.6), (item.ColLedType, item.LedLum, item.LedCx, item.LedCy));
        Assert.False(gamut.CopyTo(null));
    }

    [Fact]
    public void GamutInfoTravelsAsJsonUnderItsPropertyNames()
    {
        var info = new LEDColorGamutInfo { Time = "2026-12-18", Version = "2", LEDColorGamnut = Gamut("LED", 800), TargetColorGamnut = Gamut("BT.709", 1) };

        string json = JsonConvert.SerializeObject(info);
        var back = JsonConvert.DeserializeObject<LEDColorGamutInfo>(json);

        // The JSON keys are the serialized names, such as version and lum, x, y, not the C#
        // property names; Newtonsoft writes 800 as 800.0 because Lum is a double.
        Assert.Contains("\"version\":\"2\"", json);
        Assert.Contains("\"WhitePoint\":{\"lum\":800.0,\"x\":0.3127,\"y\":0.329}", json);
        Assert.Equal("BT.709", back.TargetColorGamnut.Name);
        Assert.Equal(0.2126 * 800, back.LEDColorGamnut.RedPoint.Lum);
        // Serializing the read-back object gives the same text, so the round trip loses nothing.
        Assert.Equal(json, JsonConvert.SerializeObject(back));
    }

    [Fact]
    public void MGAlgorithmConfigReadsFromXml()
    {
        // GrayPose entries are written as int elements, the default item name XmlSerializer uses
        // for an int array; a GrayPoseItem may leave out fields, as the second one does.
        const string xml = @"<MGAlgorithmConfig>
  <FixedItems><Data_output_length>512</Data_output_length><PowerPara>2.2</PowerPara><WhiteCTCEN>1</WhiteCTCEN></FixedItems>
  <UnfixedItems>
    <LowGrayLength>64</LowGrayLength>
    <GrayPoseItems><GrayPoseItem><Gray>3</Gray><PWM>10</PWM><PAM_B>4</PAM_B></GrayPoseItem><GrayPoseItem><Gray>8</Gray></GrayPoseItem></GrayPoseItems>
    <GrayPose><int>1</int><int>5</int><int>9</int></GrayPose>
    <CurrentRange><Min>2</Min><Max>31</Max></CurrentRange>
  </UnfixedItems>
  <IPParams><InCfgMGModeEn>1</InCfgMGModeEn><InCfgDefaultCurrentB>600</InCfgDefaultCurrentB></IPParams>
</MGAlgorithmConfig>";

        // Deserializing from a StringReader needs no file.
        var config = (MGAlgorithmConfig)new XmlSerializer(typeof(MGAlgorithmConfig)).Deserialize(new StringReader(xml));

        Assert.Equal(512, config.FixedItems.Data_output_length);
        Assert.Equal(2.2f, config.FixedItems.PowerPara);
        Assert.Equal(1, config.FixedItems.WhiteCTCEN);
        Assert.Equal(64, config.UnfixedItems.LowGrayLength);
        Assert.Equal(new[] { 3, 8 }, System.Array.ConvertAll(config.UnfixedItems.GrayPoseItems, i => i.Gray));
        Assert.Equal((10, 4), (config.UnfixedItems.GrayPoseItems[0].PWM, config.UnfixedItems.GrayPoseItems[0].PAM_B));
        Assert.Equal(new[] { 1, 5, 9 }, config.UnfixedItems.GrayPose);
        Assert.Equal((2, 31), (config.UnfixedItems.CurrentRange.Min, config.UnfixedItems.CurrentRange.Max));
        Assert.Equal(1, config.IPParams.InCfgMGModeEn);
        Assert.Equal(600, config.IPParams.InCfgDefaultCurrentB);
    }
}
