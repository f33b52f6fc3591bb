/*
 * Declares static entry points into the native Chouma.dll so engine code can call its routines. No
 * state is held here. Each call takes buffers owned by the caller plus a len count, so callers
 * must keep those buffers alive and unmoved, either pinned or unmanaged, until the call returns.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Model;

namespace Engine
{
    public class DllCore
	{
        [DllImport("Chouma.dll", EntryPoint = "ComputChouMa")]
        public static extern void ComputChouMa(IntPtr high, IntPtr low, IntPtr vol, IntPtr Cost, int percent, int len);

        /// <summary>
        /// The _s form takes time as a single int, while llv takes it as a pointer; hhv_s and hhv
        /// split the same way.
        /// </summary>
        [DllImport("Chouma.dll", EntryPoint = "llv_s")]
        public static extern void llv_s(IntPtr real, IntPtr _value, int time, int len);

        [DllImport("Chouma.dll", EntryPoint = "llv")]
        public static extern void llv(IntPtr real, IntPtr _value, IntPtr time, int len);

        [DllImport("Chouma.dll", EntryPoint = "hhv_s")]
        public static extern void hhv_s(IntPtr real, IntPtr _value, int time, int len);

        [DllImport("Chouma.dll", EntryPoint = "hhv")]
        public static extern void hhv(IntPtr real, IntPtr _value, IntPtr time, int len);

        /// <summary>
        /// Unlike llv_s and hhv_s, ma_s takes time before _value, so arguments must follow this
        /// order.
        /// </summary>
        [DllImport("Chouma.dll", EntryPoint = "ma_s")]
        public static extern void ma_s(IntPtr real, int time, IntPtr _value, int len);

        /// <summary>
        /// The sma_ variants differ in which of inputtime and Weitht are single ints and which are
        /// float pointers. Their raw float* parameters need an unsafe context, for example fixed
        /// blocks over float arrays.
        /// </summary>
        [DllImport("Chouma.dll", EntryPoint = "sma_is_ws")]
        public unsafe static extern void sma_is_ws(float* real, float* _value, int inputtime, int Weitht, int len);
        [DllImport("Chouma.dll", EntryPoint = "sma_wa_is")]
        public unsafe static extern void sma_wa_is(float* real, float* _value, float* Weitht, int inputtime, int len);
        [DllImport("Chouma.dll", EntryPoint = "sma_wa_ia")]
        public unsafe static extern void sma_wa_ia(float* real, float* _value, float* Weitht, float* inputtime, int len);

        [DllImport("Chouma.dll", EntryPoint = "sma_ia_ws")]
        public unsafe static extern void sma_ia_ws(float* real, float* _value, float* inputtime, int Weitht, int len);
    }
}
