/*
 * Checks settings values read at construction and the PropertyChanged names that MVVM Light view
 * models raise.
 */
using Common.ImageQuality.CommonData;
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using Xunit;

public class SettingsAndViewModelTests
{
    [Fact]
    public void ConstConfigValueTakesOnlyNumericOverrides()
    {
        // The expected values depend on the appSettings read through ConfigurationHelper.Get in
        // the test run.
        ImageQualityConstConfigValue config = ImageQualityConstConfigValue.Instance;

        Assert.Equal(2500, config.SwitchFrameThreadTime);
        Assert.Equal(0.005, config.Tempreture_JudgeX);
        Assert.Equal(70, config.LightGunThreadTime);
        Assert.Equal(1000, config.ColorGamutCollectThreadTime);
        Assert.Equal(0.01, config.Tempreture_JudgeY);
    }

    [Fact]
    public void ISOChromaticCoordinateTakesOnlyNumericOverrides()
    {
        var iso = new ISOChromaticCoordinate();

        Assert.Equal(0.7, iso.ISO_X_R_X);
        Assert.Equal(0.064704200, iso.ISO_Y_B_Y);
        Assert.Equal(0.599984576, iso.ISO_Y_G_Y);
    }

    /// <summary>
    /// Subscribes before running the changes, so the names come back in the order they were raised,
    /// one per PropertyChanged event.
    /// </summary>
    static List<string> Raised(ViewModelBase model, params Action[] changes)
    {
        var names = new List<string>();
        model.PropertyChanged += (s, e) => names.Add(e.PropertyName);
        foreach (Action change in changes)
            change();
        return names;
    }

    [Fact]
    public void ViewModelsRaiseEachPropertyName()
    {
        var mode = new CollectModelParent();
        // Setting IsComplete2 to null shows that it is a nullable bool that still raises its name.
        Assert.Equal(new[] { "CollectHz", "IsComplete", "IsComplete1", "IsComplete2" },
            Raised(mode, () => mode.CollectHz = 49.996f, () => mode.IsComplete = true, () => mode.IsComplete1 = false, () => mode.IsComplete2 = null));
        // 49.996 is shown with two decimals, which rounds it to 50.00.
        Assert.Equal("50.00 Hz", mode.ShowCollectHZ);

        var param = new ModelCommonParam();
        // Each setter raises its own name, in the order the setters run.
        Assert.Equal(new[] { "GrayCoefficient", "GrayNumber", "PhaseJitterR", "PhaseJitterG", "PhaseJitterB", "PhaseJitter" },
            Raised(param, () => param.GrayCoefficient = 2, () => param.GrayNumber = 3, () => param.PhaseJitterR = 1,
                () => param.PhaseJitterG = 2, () => param.PhaseJitterB = 3, () => param.PhaseJitter = false));

        var state = new ON_OFF_State();
        Assert.Equal(new[] { "IsXbitEN", "Bit18Switch", "IsGrayCoefficientEN" },
            Raised(state, () => state.IsXbitEN = true, () => state.Bit18Switch = true, () => state.IsGrayCoefficientEN = true));
    }
}
