/*
 * Loads one gamut record from JSON and prints several results computed from it: coverage, the
 * integer ICC matrix and its byte form, the white point the LED primaries mix to with its colour
 * temperature, and the red, green and blue shares for a requested temperature. Each result comes
 * from its own ColorManagerCoefConvert call on the same record. Exit code 1 means bad arguments
 * and 0 means success.
 */
using Common.ImageQuality.CommonData;
using Newtonsoft.Json;
using System;
using System.IO;

namespace Example
{
    /// <summary>
    /// 读取色域文件，输出覆盖率、ICC矩阵系数、RGB混合白点与色温、给定色温的RGB亮度比例
    /// </summary>
    internal class Program
    {
        private static int Main(string[] args)
        {
            double temperature = 0;
            // The checks short-circuit, so the temperature is parsed only after the file is found
            // to exist.
            if (args.Length != 2 || !File.Exists(args[0]) || !double.TryParse(args[1], out temperature))
            {
                Console.WriteLine("usage: Example.exe GAMUT.json COLOR_TEMPERATURE_K");
                return 1;
            }

            LEDColorGamutInfo info = JsonConvert.DeserializeObject<LEDColorGamutInfo>(File.ReadAllText(args[0]));

            Tuple<double, double> coverage = ColorManagerCoefConvert.GetICCgamutCoverge(info);
            Console.WriteLine($"coverage: DUT {coverage.Item1:f2} %, target {coverage.Item2:f2} %");

            Tuple<short[], double> matrix = ColorManagerCoefConvert.GetICCMatrixCoef(info);
            Console.WriteLine($"matrix: {string.Join(" ", matrix.Item1)} maxError {matrix.Item2:f6}");
            // The shorts are widened to int because ConvertComplementCode takes an int array; the
            // nine coefficients come back as 18 bytes, with the low bytes first.
            byte[] bytes = ColorManagerDataConvert.ConvertComplementCode(Array.ConvertAll(matrix.Item1, c => (int)c));
            Console.WriteLine($"bytes: {BitConverter.ToString(bytes)}");

            OneColorPoint white = ColorManagerCoefConvert.RGBCxCyToWhiteCxCy(info.LEDColorGamnut);
            Tuple<double, double> whiteTemperature = ColorManagerCoefConvert.GetTemperatureFromXY(white.X, white.Y);
            Console.WriteLine($"white: x {white.X:f4} y {white.Y:f4} lum {white.Lum:f2}, {whiteTemperature.Item1:f0} K err {whiteTemperature.Item2:f4}");

            // Item1 of the result is the error, and the three shares follow in red, green, blue
            // order.
            Tuple<double, double, double, double> shares = ColorManagerCoefConvert.GetRGBLumFromColorTempture(temperature, info.LEDColorGamnut);
            Console.WriteLine($"{temperature} K: red {shares.Item2:f4} green {shares.Item3:f4} blue {shares.Item4:f4} err {shares.Item1:g3}");
            return 0;
        }
    }
}
