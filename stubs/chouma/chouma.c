/*
 * Stand-in for Chouma.dll, the native indicator library that Engine.DllCore
 * calls (the real one can't be had here). The ten entry points DllCore
 * declares, computed from their input. Built to libChouma.so by Engine.csproj.
 */

/* first bar of a window of n bars ending at bar i; n below 1 takes every bar so far */
static int first_bar(int i, int n)
{
    return (n < 1 || n > i) ? 0 : i - n + 1;
}

static void extreme(const float *real, float *value, int n, const float *time, int len, int highest)
{
    for (int i = 0; i < len; i++) {
        float v = real[i];
        for (int j = first_bar(i, time ? (int)time[i] : n); j < i; j++)
            if (highest ? real[j] > v : real[j] < v)
                v = real[j];
        value[i] = v;
    }
}

void llv_s(const float *real, float *value, int time, int len) { extreme(real, value, time, 0, len, 0); }
void hhv_s(const float *real, float *value, int time, int len) { extreme(real, value, time, 0, len, 1); }
void llv(const float *real, float *value, const float *time, int len) { extreme(real, value, 0, time, len, 0); }
void hhv(const float *real, float *value, const float *time, int len) { extreme(real, value, 0, time, len, 1); }

void ma_s(const float *real, int time, float *value, int len)
{
    for (int i = 0; i < len; i++) {
        int from = first_bar(i, time);
        double sum = 0;
        for (int j = from; j <= i; j++)
            sum += real[j];
        value[i] = (float)(sum / (i - from + 1));
    }
}

/* value[i] = (M*real[i] + (N-M)*value[i-1]) / N, N and M per bar when given as arrays */
static void sma(const float *real, float *value, const float *na, int n, const float *ma, int m, int len)
{
    for (int i = 0; i < len; i++) {
        float N = na ? na[i] : n, M = ma ? ma[i] : m;
        value[i] = i == 0 ? real[0] : (M * real[i] + (N - M) * value[i - 1]) / N;
    }
}

void sma_is_ws(const float *real, float *value, int inputtime, int Weitht, int len) { sma(real, value, 0, inputtime, 0, Weitht, len); }
void sma_wa_is(const float *real, float *value, const float *Weitht, int inputtime, int len) { sma(real, value, 0, inputtime, Weitht, 0, len); }
void sma_wa_ia(const float *real, float *value, const float *Weitht, const float *inputtime, int len) { sma(real, value, inputtime, 0, Weitht, 0, len); }
void sma_ia_ws(const float *real, float *value, const float *inputtime, int Weitht, int len) { sma(real, value, inputtime, 0, 0, Weitht, len); }

/* volume of bars 0..last at or below price p, each bar's volume spread evenly over low..high */
static double volume_below(const float *high, const float *low, const float *vol, int last, double p)
{
    double sum = 0;
    for (int j = 0; j <= last; j++) {
        if (p >= high[j])
            sum += vol[j];
        else if (p >= low[j])
            sum += vol[j] * (p - low[j]) / (high[j] - low[j]);
    }
    return sum;
}

/* Cost[i]: the price at or below which percent per cent of the volume of bars 0..i lies */
void ComputChouMa(const float *high, const float *low, const float *vol, float *Cost, int percent, int len)
{
    double lo = 0, hi = 0, total = 0;
    for (int i = 0; i < len; i++) {
        if (i == 0 || low[i] < lo) lo = low[i];
        if (i == 0 || high[i] > hi) hi = high[i];
        total += vol[i];
        double target = total * percent / 100, a = lo, b = hi;
        for (int k = 0; k < 60; k++) {
            double mid = (a + b) / 2;
            if (volume_below(high, low, vol, i, mid) >= target) b = mid; else a = mid;
        }
        Cost[i] = (float)b;
    }
}
