/*
 * Stand-in for the maker's native calibration library LLC0201.dll, built as libLLC0201.so. It
 * exports LLC_Cali and LLC_ColTemCom in the forms that FineGrayDLL declares, but it is not the
 * maker's algorithm: it only aims each gray at a 2.2 gamma curve through the largest gray and
 * gives the coefficients that scale the measured luminance onto it.
 */
#include <math.h>

/* data holds x, y and lum for each gray. */
static void cali(const int *nGray, const double *data, int length, int *coef, int *coef22bit, double *target)
{
    int top = 0;
    for (int i = 1; i < length; i++)
        if (nGray[i] > nGray[top])
            top = i;
    for (int i = 0; i < length; i++)
    {
        double measured = data[3 * i + 2];
        target[i] = data[3 * top + 2] * pow((double)nGray[i] / nGray[top], 2.2);
        double ratio = measured == 0 ? 0 : target[i] / measured;
        coef[i] = (int)round(4096 * ratio);
        coef22bit[i] = (int)round(ratio * (1 << 20));
    }
}

void LLC_Cali(int *nGray, int *LUT_INDEX, double *RedData, double *GreenData, double *BlueData, int dataLength,
              int *Coef_Cali_Red, int *Coef_Cali_Green, int *Coef_Cali_Blue, int *CaliLUTSubSecMagBits,
              int *Coef_Cali_Red22bit, int *Coef_Cali_Green22bit, int *Coef_Cali_Blue22bit,
              double *Red_Lum_Target, double *Green_Lum_Target, double *Blue_Lum_Target)
{
    cali(nGray, RedData, dataLength, Coef_Cali_Red, Coef_Cali_Red22bit, Red_Lum_Target);
    cali(nGray, GreenData, dataLength, Coef_Cali_Green, Coef_Cali_Green22bit, Green_Lum_Target);
    cali(nGray, BlueData, dataLength, Coef_Cali_Blue, Coef_Cali_Blue22bit, Blue_Lum_Target);
}

void LLC_ColTemCom(int *nGray, int *LUT_INDEX, double *RedData, double *GreenData, double *BlueData, int DataLength,
                   int FullRange, int CustomCaliRange, int CaliRangeSet, int CustomColorCoordinate, double *ColorCoordinateSet,
                   int AllowedErrorTemperature, double CaliStep, double *WhiteData, int *Coef_Cali_Red, int *Coef_Cali_Green,
                   int *Coef_Cali_Blue, int *Coef_Cali_Red22bit, int *Coef_Cali_Green22bit, int *Coef_Cali_Blue22bit,
                   int *CaliLUTSubSecMagBits, double *Red_Lum_Target, double *Green_Lum_Target, double *Blue_Lum_Target,
                   int *CaliLength, int Cali_Num)
{
    LLC_Cali(nGray, LUT_INDEX, RedData, GreenData, BlueData, DataLength, Coef_Cali_Red, Coef_Cali_Green, Coef_Cali_Blue,
             CaliLUTSubSecMagBits, Coef_Cali_Red22bit, Coef_Cali_Green22bit, Coef_Cali_Blue22bit,
             Red_Lum_Target, Green_Lum_Target, Blue_Lum_Target);
    *CaliLength = DataLength;
}
