/*
 * Stand-in for the maker's native colour-management library ColorManager.dll, built as
 * libColorManager.so. It exports the six functions that ColorManagerDLL declares and does the
 * colorimetry in CIE 1931 x, y: a colour's XYZ at luminance L is (L*x/y, L, L*(1-x-y)/y).
 */
#include <math.h>

typedef struct { double Red_x, Red_y, Green_x, Green_y, Blue_x, Blue_y; } ColorGamutPARM;
typedef struct { double L, x, y; } OnePointLxy;

static void xyz(double L, double x, double y, double *out)
{
    out[0] = L * x / y;
    out[1] = L;
    out[2] = L * (1 - x - y) / y;
}

static int invert(const double m[3][3], double r[3][3])
{
    double det = m[0][0] * (m[1][1] * m[2][2] - m[1][2] * m[2][1])
               - m[0][1] * (m[1][0] * m[2][2] - m[1][2] * m[2][0])
               + m[0][2] * (m[1][0] * m[2][1] - m[1][1] * m[2][0]);
    if (det == 0 || !isfinite(det))
        return 0;
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
        {
            int a = (j + 1) % 3, b = (j + 2) % 3, c = (i + 1) % 3, d = (i + 2) % 3;
            r[i][j] = (m[a][c] * m[b][d] - m[a][d] * m[b][c]) / det;
        }
    return 1;
}

static void apply(const double m[3][3], const double *v, double *out)
{
    for (int i = 0; i < 3; i++)
        out[i] = m[i][0] * v[0] + m[i][1] * v[1] + m[i][2] * v[2];
}

/* The primaries' XYZ at Y = 1 as columns. */
static void primaries(ColorGamutPARM g, double p[3][3])
{
    double c[3][3];
    xyz(1, g.Red_x, g.Red_y, c[0]);
    xyz(1, g.Green_x, g.Green_y, c[1]);
    xyz(1, g.Blue_x, g.Blue_y, c[2]);
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
            p[i][j] = c[j][i];
}

/* RGB to XYZ: M = P * diag(P^-1 * W). */
static int rgb_to_xyz(ColorGamutPARM g, OnePointLxy white, double m[3][3])
{
    double p[3][3], pi[3][3], w[3], s[3];
    primaries(g, p);
    if (!invert(p, pi))
        return 0;
    xyz(white.L, white.x, white.y, w);
    apply(pi, w, s);
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
            m[i][j] = p[i][j] * s[j];
    return 1;
}

static double xy_distance(const double *a, const double *b)
{
    double sa = a[0] + a[1] + a[2], sb = b[0] + b[1] + b[2];
    return hypot(a[0] / sa - b[0] / sb, a[1] / sa - b[1] / sb);
}

static void locus(double t, double *x, double *y)
{
    double t2 = t * t, t3 = t2 * t;
    *x = t <= 4000 ? -0.2661239e9 / t3 - 0.2343589e6 / t2 + 0.8776956e3 / t + 0.179910
                   : -3.0258469e9 / t3 + 2.1070379e6 / t2 + 0.2226347e3 / t + 0.240390;
    double a = *x, a2 = a * a, a3 = a2 * a;
    if (t <= 2222)
        *y = -1.1063814 * a3 - 1.34811020 * a2 + 2.18555832 * a - 0.20219683;
    else if (t <= 4000)
        *y = -0.9549476 * a3 - 1.37418593 * a2 + 2.09137015 * a - 0.16748867;
    else
        *y = 3.0817580 * a3 - 5.87338670 * a2 + 3.75112997 * a - 0.37001483;
}

static void uv(double x, double y, double *u, double *v)
{
    double d = -2 * x + 12 * y + 3;
    *u = 4 * x / d;
    *v = 6 * y / d;
}

void RGBCxCyToWhiteCxCy(double redLum, double redX, double redY, double greenLum, double greenX, double greenY,
                        double blueLum, double blueX, double blueY, double *lum, double *cx, double *cy)
{
    double r[3], g[3], b[3], s[3];
    xyz(redLum, redX, redY, r);
    xyz(greenLum, greenX, greenY, g);
    xyz(blueLum, blueX, blueY, b);
    for (int i = 0; i < 3; i++)
        s[i] = r[i] + g[i] + b[i];
    *lum = s[1];
    *cx = s[0] / (s[0] + s[1] + s[2]);
    *cy = s[1] / (s[0] + s[1] + s[2]);
}

static double area(const double *px, const double *py, int n)
{
    double a = 0;
    for (int i = 0; i < n; i++)
        a += px[i] * py[(i + 1) % n] - px[(i + 1) % n] * py[i];
    return fabs(a) / 2;
}

/* Clips the triangle a by the triangle b (Sutherland-Hodgman) and returns the overlap's area. */
static double overlap(const double *ax, const double *ay, const double *bx, const double *by)
{
    double px[16], py[16], qx[16], qy[16];
    int n = 3;
    double turn = (bx[1] - bx[0]) * (by[2] - by[0]) - (by[1] - by[0]) * (bx[2] - bx[0]);
    for (int i = 0; i < 3; i++)
    {
        px[i] = ax[i];
        py[i] = ay[i];
    }
    for (int e = 0; e < 3 && n > 0; e++)
    {
        double ex = bx[e], ey = by[e], fx = bx[(e + 1) % 3] - ex, fy = by[(e + 1) % 3] - ey;
        int m = 0;
        for (int i = 0; i < n; i++)
        {
            int j = (i + 1) % n;
            double si = (fx * (py[i] - ey) - fy * (px[i] - ex)) * turn;
            double sj = (fx * (py[j] - ey) - fy * (px[j] - ex)) * turn;
            if (si >= 0)
            {
                qx[m] = px[i];
                qy[m++] = py[i];
            }
            if ((si >= 0) != (sj >= 0))
            {
                double k = si / (si - sj);
                qx[m] = px[i] + k * (px[j] - px[i]);
                qy[m++] = py[i] + k * (py[j] - py[i]);
            }
        }
        for (int i = 0; i < m; i++)
        {
            px[i] = qx[i];
            py[i] = qy[i];
        }
        n = m;
    }
    return area(px, py, n);
}

void ICCGamutCoverge(double *dutCoveragePercent, double *targetPercent, ColorGamutPARM dut, ColorGamutPARM target)
{
    double dx[3] = { dut.Red_x, dut.Green_x, dut.Blue_x }, dy[3] = { dut.Red_y, dut.Green_y, dut.Blue_y };
    double tx[3] = { target.Red_x, target.Green_x, target.Blue_x }, ty[3] = { target.Red_y, target.Green_y, target.Blue_y };
    double shared = overlap(dx, dy, tx, ty);
    *dutCoveragePercent = 100 * shared / area(dx, dy, 3);
    *targetPercent = 100 * shared / area(tx, ty, 3);
}

void ICCMatrixCoef(short *coef, double *maxError, ColorGamutPARM target, ColorGamutPARM dut,
                   OnePointLxy targetLxy, OnePointLxy dutLxy)
{
    double mt[3][3], md[3][3], mdi[3][3], q[3][3];
    static const double drive[4][3] = { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 }, { 1, 1, 1 } };
    *maxError = 1;
    for (int i = 0; i < 9; i++)
        coef[i] = 0;
    if (!rgb_to_xyz(target, targetLxy, mt) || !rgb_to_xyz(dut, dutLxy, md) || !invert(md, mdi))
        return;
    for (int i = 0; i < 3; i++)
        for (int j = 0; j < 3; j++)
        {
            double r = round((mdi[i][0] * mt[0][j] + mdi[i][1] * mt[1][j] + mdi[i][2] * mt[2][j]) * 32768);
            coef[i * 3 + j] = (short)(r > 32767 ? 32767 : r < -32768 ? -32768 : r);
            q[i][j] = coef[i * 3 + j] / 32768.0;
        }
    *maxError = 0;
    for (int k = 0; k < 4; k++)
    {
        double want[3], rgb[3], shown[3];
        apply(mt, drive[k], want);
        apply(q, drive[k], rgb);
        apply(md, rgb, shown);
        double e = xy_distance(want, shown);
        if (e > *maxError)
            *maxError = e;
    }
}

double GetXYFromTemperature(double colorTempture, double *u, double *v)
{
    static const ColorGamutPARM bt709 = { 0.64, 0.33, 0.30, 0.60, 0.15, 0.06 };
    static const OnePointLxy d65 = { 1, 0.3127, 0.3290 };
    double x, y, m[3][3], mi[3][3], w[3], rgb[3];
    locus(colorTempture, &x, &y);
    uv(x, y, u, v);
    rgb_to_xyz(bt709, d65, m);
    invert(m, mi);
    xyz(1, x, y, w);
    apply(mi, w, rgb);
    return 1 / fmax(rgb[0], fmax(rgb[1], rgb[2]));
}

double GetColorTemperatureFromXY(double x, double y, double *err)
{
    double n = (x - 0.3320) / (0.1858 - y);
    double t = 449 * n * n * n + 3525 * n * n + 6823.3 * n + 5520.33;
    double lx, ly, u0, v0, u1, v1;
    locus(t, &lx, &ly);
    uv(x, y, &u0, &v0);
    uv(lx, ly, &u1, &v1);
    *err = hypot(u0 - u1, v0 - v1);
    return t;
}

double GetRGBLumFromTemperature(double colorTempture, double redX, double redY, double greenX, double greenY,
                                double blueX, double blueY, double whiteLum, double *redLum, double *greenLum, double *blueLum)
{
    ColorGamutPARM g = { redX, redY, greenX, greenY, blueX, blueY };
    static const double full[3] = { 1, 1, 1 };
    OnePointLxy white = { 1, 0, 0 };
    double m[3][3], w[3], mix[3];
    locus(colorTempture, &white.x, &white.y);
    if (!rgb_to_xyz(g, white, m))
    {
        *redLum = *greenLum = *blueLum = 0;
        return 1;
    }
    /* The primaries' columns have Y = 1, so M's Y row holds each one's share of the white at 1. */
    *redLum = m[1][0];
    *greenLum = m[1][1];
    *blueLum = m[1][2];
    xyz(1, white.x, white.y, w);
    apply(m, full, mix);
    return xy_distance(mix, w);
}
