/*
 * Stand-in for the maker's native calibration library LLC0202.dll, built as libLLC0202.so. It
 * exports GenSkipGrayTable in the form that FineGrayDLL declares, but it is not the maker's
 * algorithm: it only gives each colour's luminance relative to its largest, and a 2.2 gamma table.
 */
#include <math.h>

#define GRAYS 24

typedef struct
{
    int bypass, mode, gamma_max, ngray_length;
    int sub_sec_mag_bits_lut[9];
    int sub_sec_mag_bits_lut_r[7], sub_sec_mag_bits_lut_g[7], sub_sec_mag_bits_lut_b[7];
    int start_step_lut_red[20], start_step_lut_green[20], start_step_lut_blue[20];
} LLCConfig;

/* ca410 holds x, y and lum for each gray. */
static void relative(const double *ca410, int *coef8bit, double *rela)
{
    double top = 0;
    for (int i = 0; i < GRAYS; i++)
        top = fmax(top, ca410[3 * i + 2]);
    for (int i = 0; i < GRAYS; i++)
    {
        rela[3 * i] = ca410[3 * i];
        rela[3 * i + 1] = ca410[3 * i + 1];
        rela[3 * i + 2] = ca410[3 * i + 2] / top;
        coef8bit[i] = (int)round(127 * rela[3 * i + 2]);
    }
}

void GenSkipGrayTable(double *ca410_red, double *ca410_green, double *ca410_blue, int *coef8bit_red,
                      int *coef8bit_green, int *coef8bit_blue, LLCConfig config_list,
                      int *gamma18bit, int *nGray, double *rela_xyl_red, double *rela_xyl_green,
                      double *rela_xyl_blue)
{
    relative(ca410_red, coef8bit_red, rela_xyl_red);
    relative(ca410_green, coef8bit_green, rela_xyl_green);
    relative(ca410_blue, coef8bit_blue, rela_xyl_blue);
    for (int g = 0; g < config_list.ngray_length; g++)
        gamma18bit[g] = (int)round(((1 << 18) - 1) * pow(nGray[g] / 255.0, 2.2));
}
