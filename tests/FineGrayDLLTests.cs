/*
 * Drives the FineGrayDLL calibration, colour temperature compensation and skip-gray table routines
 * with synthetic measurements passed through pinned arrays. The facts check that targets follow a
 * 2.2 gamma curve and that coefficients equal target over measured luminance in fixed point.
 */
using Common.ImageQuality.CommonData;
using System;
using Xunit;

public class FineGrayDLLTests
{
    // x, y and lum for each gray: red, green and blue take 1, 2 and 3 times a luminance that
    // halves the way down from gray 255.
    static double[] Data(int count, double scale)
    {
        var data = new double[count * 3];
        for (int i = 0; i < count; i++)
        {
            data[3 * i] = 0.3;
            data[3 * i + 1] = 0.6;
            // With count 3 and scale 1 this gives 25, 50 and 100, so the last gray always reaches
            // 100 times scale.
            data[3 * i + 2] = scale * 100 / (1 << (count - 1 - i));
        }
        return data;
    }

    [Fact]
    public unsafe void CalibrationAimsEachGrayAtTheGammaCurve()
    {
        // There are three grays, 64, 128 and 255, and red, green and blue peak at 100, 200 and
        // 300.
        int[] nGray = { 64, 128, 255 }, lut = new int[3], bits = new int[9], length = new int[1];
        double[] red = Data(3, 1), green = Data(3, 2), blue = Data(3, 3), white = new double[9];
        int[][] coef = { new int[3], new int[3], new int[3], new int[3], new int[3], new int[3] };
        double[][] target = { new double[3], new double[3], new double[3] };
        // fixed pins every array for the native calls, which write their results through these
        // pointers.
        fixed (int* g = nGray, l = lut, b = bits, n = length, r8 = coef[0], g8 = coef[1], b8 = coef[2], r22 = coef[3], g22 = coef[4], b22 = coef[5])
        fixed (double* rd = red, gd = green, bd = blue, wd = white, rt = target[0], gt = target[1], bt = target[2])
        {
            FineGrayDLL.LLC_Cali(g, l, rd, gd, bd, 3, r8, g8, b8, b, r22, g22, b22, rt, gt, bt);
            // Blue's target at gray 128 is its peak 300 times (128/255)^2.2.
            Assert.Equal(Math.Round(300 * Math.Pow(128 / 255.0, 2.2), 9), Math.Round(target[2][1], 9));
            // 8-bit coefficients use 4096 as 1, and red at gray 64 divides its target by the
            // measured 25; 22-bit ones use 2^20, and green at gray 128 measured 100.
            Assert.Equal((int)Math.Round(4096 * target[0][0] / 25), coef[0][0]);
            Assert.Equal((int)Math.Round((1 << 20) * target[1][1] / 100), coef[4][1]);
            // At gray 255 the target equals the measurement, giving exactly full scale.
            Assert.Equal(new[] { 4096, 1 << 20 }, new[] { coef[2][2], coef[5][2] });

            // Clearing red's coefficients shows that LLC_ColTemCom writes them again.
            Array.Clear(coef[0], 0, 3);
            FineGrayDLL.LLC_ColTemCom(g, l, rd, gd, bd, 3, 1, 0, 0, 0, new double[2], 100, 0.5, wd,
                r8, g8, b8, r22, g22, b22, b, rt, gt, bt, n, 1);
            // Red measured 50 at gray 128.
            Assert.Equal((int)Math.Round(4096 * target[0][1] / 50), coef[0][1]);
            // The length output receives the gray count, 3.
            Assert.Equal(3, length[0]);
        }
    }

    [Fact]
    public unsafe void SkipGrayTableIsRelativeToTheLargestLuminance()
    {
        // There are 24 grays per channel, so red peaks at 100 and halves at each step down.
        double[] red = Data(24, 1), green = Data(24, 2), blue = Data(24, 3);
        double[] relaRed = new double[72], relaGreen = new double[72], relaBlue = new double[72];
        int[] coefRed = new int[24], coefGreen = new int[24], coefBlue = new int[24], gamma = new int[256], nGray = new int[256];
        for (int i = 0; i < 256; i++)
            nGray[i] = i;
        // ngray_length matches the 256 entries of nGray and gamma.
        var config = new LLCConfig
        {
            ngray_length = 256,
            sub_sec_mag_bits_lut = new int[9],
            sub_sec_mag_bits_lut_r = new int[7], sub_sec_mag_bits_lut_g = new int[7], sub_sec_mag_bits_lut_b = new int[7],
            start_step_lut_red = new int[20], start_step_lut_green = new int[20], start_step_lut_blue = new int[20],
        };
        fixed (double* r = red, g = green, b = blue, rr = relaRed, rg = relaGreen, rb = relaBlue)
        fixed (int* cr = coefRed, cg = coefGreen, cb = coefBlue, gm = gamma, n = nGray)
        {
            FineGrayDLL.GenSkipGrayTable(r, g, b, cr, cg, cb, config, gm, n, rr, rg, rb);
        }

        // The relative tables hold x, y and luminance over the channel's peak for each gray: the
        // last green gray has 1.0 and the next-to-last blue one has 0.5.
        Assert.Equal(new[] { 0.3, 0.6, 1.0, 0.3, 0.6, 0.5 }, new[] { relaGreen[69], relaGreen[70], relaGreen[71], relaBlue[66], relaBlue[67], relaBlue[68] });
        // Coefficients follow 127 times relative luminance, rounded: 1 gives 127, 0.5 gives 63.5
        // and so 64, and 0.25 gives 31.75 and so 32.
        Assert.Equal(new[] { 127, 64, 32 }, new[] { coefRed[23], coefRed[22], coefBlue[21] });
        // gamma is a 2.2 power curve over gray/255, scaled to 262143 (2^18 − 1).
        Assert.Equal(new[] { 0, (int)Math.Round(262143 * Math.Pow(128 / 255.0, 2.2)), 262143 }, new[] { gamma[0], gamma[128], gamma[255] });
    }
}
