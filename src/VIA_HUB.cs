/*
 * Declares static entry points into the native library DDC_CMD_x64.dll for reading and changing
 * monitor settings, switching on-screen features, querying chip model and product ID strings, and
 * passing firmware file names to flash exports. Most calls take a Monitor_Handle by value, a
 * sequential struct of one int index, two native pointers and two int handles. Most getters return
 * a UInt16 while most value setters take a single byte. Lower-level calls work on raw int indices
 * or IntPtr devices, with caller-pinned byte pointers for buffers. The class keeps no state and
 * checks no arguments, so each call goes straight to the export named in its EntryPoint.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;

namespace installer
{
    /// <summary>
    /// Has no fields, only nested interop structs and static extern methods. Every DllImport here
    /// names DDC_CMD_x64.dll with Cdecl. On x64 Windows there is a single native calling convention
    /// and the Cdecl setting is ignored, but it matters in a 32-bit process. Exports are bound
    /// lazily, so a missing library or a misspelt export shows up as DllNotFoundException or
    /// EntryPointNotFoundException only when that method is first called.
    /// </summary>
    public class VIA_HUB
    {
        /// <summary>
        /// The native BOOL result is marshalled as four bytes and converted to bool, so any nonzero
        /// value reads as true. Nothing in this class makes the other exports wait for this call or
        /// checks whether it returned false.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "DLL_init", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DLL_init();

        //witch monitor connected
        [StructLayout(LayoutKind.Sequential)]
        public struct Monitor_Handle
        {
            /// <summary>
            /// The whole struct is copied by value into each call, so this sequential layout must
            /// match the native struct field for field. In a 64-bit process index sits at offset 0,
            /// followed by four padding bytes, VIA at 8, MTK at 16, Realtek at 24 and Genesys at
            /// 28, for 32 bytes in all. A 32-bit process lays the same fields out in 20 bytes.
            /// </summary>
            public int index;
            /// <summary>
            /// Same IntPtr type that VIA_Close, VIA_NovaFlash and GetSocNum_VIA take as dev.
            /// Copying the struct copies only the pointer value, never the memory behind it, and
            /// the struct frees nothing.
            /// </summary>
            public IntPtr VIA;
            /// <summary>
            /// Same IntPtr type as the dev argument of MTKFlash. As with VIA, passing the struct
            /// hands the native side the same pointer value each time.
            /// </summary>
            public IntPtr MTK;
            /// <summary>
            /// Plain int, the same type that RTK_Get_MultiHID and RTK_Open_mutiHID return and that
            /// GetSocNum_RTK takes as dev_realtek.
            /// </summary>
            public int Realtek;
            /// <summary>
            /// Plain int, the same type GenSys_init returns and that GetSocNum_GenSys and
            /// Gen_Nova_Flash take as a device or hub index.
            /// </summary>
            public int Genesys;
        };

        //value
        [StructLayout(LayoutKind.Sequential)]
        public struct UI_Value
        {
            /// <summary>
            /// Field order is the exact layout of the value that AssignValues and AssignValues5051
            /// return. The struct holds 69 consecutive ushorts with no padding, 138 bytes. Moving,
            /// adding or dropping a field shifts every field after it, and field names play no part
            /// in marshalling.
            /// </summary>
            public ushort CurrentRefreshOn;
            public ushort CurrentCounter_OnOff;
            public ushort CurrentGameTimer_On;
            public ushort CurrentSelteviaLocation;
            public ushort CurrentAudioInput;
            public ushort CurrentBlackEQ;
            /// <summary>
            /// Seventh ushort, at byte offset 12. If a new field were inserted just above it, the
            /// new field would receive the two bytes meant for CurrentBrightness, and
            /// CurrentBrightness would receive those meant for CurrentAimstabilizer.
            /// </summary>
            public ushort CurrentBrightness;
            public ushort CurrentAimstabilizer;
            public ushort CurrentColorVibrance;
            public ushort CurrentColorTemperature;
            public ushort CurrentContrast;
            /// <summary>
            /// The odd spelling Dwon has no effect, because struct fields are mapped by position
            /// and not by name.
            /// </summary>
            public ushort CurrentCounter_UP_Dwon;
            public ushort CurrentCounter_value;
            public ushort CurrentCrosshair;
            public ushort CurrentDASHLocation;
            public ushort CurrentDyacOn;
            public ushort CurrentFreeSync;
            /// <summary>
            /// The firmware version arrives as a single 16-bit value like every other field, so any
            /// version format has to fit in 16 bits.
            /// </summary>
            public ushort CurrentFirmwareVer;
            public ushort CurrentGamma;
            /// <summary>
            /// A separate field from CurrentGameTimer_On (third field) and from the counter fields.
            /// All are ushort even though SetGamingTimer and SetCounter_value send bytes.
            /// </summary>
            public ushort CurrentGameTimer;
            public ushort CurrentInput;
            public ushort CurrentLEDIndicator;
            public ushort CurrentLowBlueLight;
            public ushort CurrentSuperResolution;
            public ushort CurrentOverDriver;
            public ushort CurrentOSDDisplayTime;
            public ushort CurrentPIP_PBP_ON_OFF;
            public ushort CurrentPBPSouce;
            public ushort CurrentPBPDisplaySW;
            public ushort CurrentPBPAudioSW;
            public ushort CurrentPIPSize;
            public ushort CurrentPIPLocation;
            public ushort CurrentQuickSWUp;
            public ushort CurrentQuickSWDown;
            public ushort CurrentQuickSWRight;
            public ushort CurrentQuickSWLeft;
            public ushort CurrentSharpness;
            public ushort CurrentTrans;
            public ushort CurrentDASHOn;
            public ushort CurrentNC_Level;
            public ushort CurrentENC_Mode;
            public ushort CurrentDSP_Mode;
            public ushort CurrentMouseDPI;
            /// <summary>
            /// The CPU and GPU fields from here to CurrentGPUUsage are 16-bit unsigned, while
            /// SetCPU_Temp and its seven siblings send doubles. Any conversion between the two
            /// forms happens natively.
            /// </summary>
            public ushort CurrentCPUTemp;
            public ushort CurrentCPUFreq;
            public ushort CurrentCPUFan;
            public ushort CurrentCPUUsage;
            public ushort CurrentGPUTemp;
            public ushort CurrentGPUFreq;
            public ushort CurrentGPUFan;
            public ushort CurrentGPUUsage;
            public ushort CurrentFPS;
            /// <summary>
            /// The fields from here to the end follow the Get/Set pairs declared first under
            /// Brightness &amp; Contrast, in the same order, from LocalDimming through YHue.
            /// </summary>
            public ushort CurrentLocalDimming;
            public ushort CurrentOverClock;
            public ushort CurrentLightEnhance;
            public ushort CurrentColorEnhance;
            public ushort CurrentDarkEnhance;
            public ushort CurrentRSaturation;
            public ushort CurrentRHue;
            public ushort CurrentGSaturation;
            public ushort CurrentGHue;
            public ushort CurrentBSaturation;
            public ushort CurrentBHue;
            public ushort CurrentCSaturation;
            public ushort CurrentCHue;
            public ushort CurrentMSaturation;
            public ushort CurrentMHue;
            public ushort CurrentYSaturation;
            /// <summary>
            /// Last ushort, at byte offset 136, closing the struct at 138 bytes.
            /// </summary>
            public ushort CurrentYHue;
        };

        //USB I/O
        //VIA
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetOSD", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe UInt16 GetOSD(Monitor_Handle m_handle, int count, byte* ary);

        /// <summary>
        /// Has the same pointer-and-count shape as GetOSD just above. The pointer is passed
        /// unchecked, so the caller must pin the buffer, for example with fixed or stackalloc,
        /// until the call returns. Nothing on this side checks count against the buffer's real
        /// size.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetOSD", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void SetOSD(Monitor_Handle m_handle, int count, byte* ary);

        //Brightness & Contrast
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetLocalDimming", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetLocalDimming(Monitor_Handle m_handle);

        /// <summary>
        /// Takes a byte, so only 0 to 255 can be sent, although GetLocalDimming returns a UInt16.
        /// Writing a read value back needs an explicit cast, which wraps in unchecked code: 300
        /// becomes 44.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetLocalDimming", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetLocalDimming(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Returns the raw UInt16 from the export. The class adds no scaling, range check or error
        /// value.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetOverClock", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetOverClock(Monitor_Handle m_handle);

        /// <summary>
        /// C# does not convert an int variable to byte implicitly, so callers cast. A constant
        /// literal from 0 to 255 is accepted as it is.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetOverClock", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetOverClock(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Read side of LightEnhance, with the same UInt16 width as UI_Value.CurrentLightEnhance.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetLightEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetLightEnhance(Monitor_Handle m_handle);

        /// <summary>
        /// Returns nothing, so the managed side cannot tell whether the write took effect except by
        /// reading GetLightEnhance again.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetLightEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetLightEnhance(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Read side of ColorEnhance, kept apart from ColorVibrance, which has its own pair further
        /// down.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetColorEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetColorEnhance(Monitor_Handle m_handle);

        /// <summary>
        /// Byte argument with the usual 0 to 255 limit.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetColorEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetColorEnhance(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Read side of DarkEnhance, mirrored by UI_Value.CurrentDarkEnhance.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetDarkEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetDarkEnhance(Monitor_Handle m_handle);

        /// <summary>
        /// Byte argument, so a value above 255 cannot be passed without wrapping.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetDarkEnhance", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDarkEnhance(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// The six letter pairs from here to SetYHue share one shape: a UInt16 getter and a byte
        /// setter for Saturation, then the same for Hue, for R, G, B, C, M and Y in that order.
        /// That order matches the last twelve UI_Value fields.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetRSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetRSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// Byte setter. A read value wider than a byte has to be narrowed before it can be written
        /// back.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetRSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRSaturation(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Hue for R, read as UInt16 with no conversion on this side.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetRHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetRHue(Monitor_Handle m_handle);

        /// <summary>
        /// Returns nothing. A read of GetRHue is the only way to confirm the value the device now
        /// holds.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetRHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRHue(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// G saturation, in the same pattern as the R pair.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// Byte argument, 0 to 255.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGSaturation(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// G hue read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGHue(Monitor_Handle m_handle);

        /// <summary>
        /// G hue write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGHue(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// B saturation read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetBSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetBSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// B saturation write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetBSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetBSaturation(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// B hue read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetBHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetBHue(Monitor_Handle m_handle);

        /// <summary>
        /// B hue write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetBHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetBHue(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// C saturation read, matching UI_Value.CurrentCSaturation.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// C saturation write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCSaturation(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// C hue read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCHue(Monitor_Handle m_handle);

        /// <summary>
        /// C hue write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCHue(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// M saturation read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetMSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetMSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// M saturation write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetMSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMSaturation(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// M hue read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetMHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetMHue(Monitor_Handle m_handle);

        /// <summary>
        /// M hue write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetMHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMHue(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Y saturation read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetYSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetYSaturation(Monitor_Handle m_handle);

        /// <summary>
        /// Y saturation write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetYSaturation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetYSaturation(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Y hue read, mirrored by UI_Value.CurrentYHue, the struct's last field.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetYHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetYHue(Monitor_Handle m_handle);

        /// <summary>
        /// Y hue write, the last of the twelve letter setters.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetYHue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetYHue(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Brightness follows the UInt16 read and byte write pattern. UI_Value also has a
        /// CurrentBrightness field of the same 16-bit width.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetBrightness", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetBrightness(Monitor_Handle m_handle);

        /// <summary>
        /// Byte argument. A brightness of 256 cast to byte is sent as 0.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetBrightness", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetBrightness(Monitor_Handle m_handle, byte x);


        /// <summary>
        /// Contrast read, mirrored by UI_Value.CurrentContrast.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetContrast", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetContrast(Monitor_Handle m_handle);

        /// <summary>
        /// Contrast write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetContrast", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetContrast(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Sharpness read, mirrored by UI_Value.CurrentSharpness.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSharpness", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSharpness(Monitor_Handle m_handle);

        /// <summary>
        /// Sharpness write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSharpness", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSharpness(Monitor_Handle m_handle, byte x);

         /// <summary>
         /// UI_Value has no volume field, so within this class this getter is the only way to read
         /// the volume.
         /// </summary>
         [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetVolume(Monitor_Handle m_handle);

        /// <summary>
        /// Volume write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetVolume", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetVolume(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// BlackEQ read, mirrored by UI_Value.CurrentBlackEQ.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetBlackEQ", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetBlackEQ(Monitor_Handle m_handle);

        /// <summary>
        /// BlackEQ write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetBlackEQ", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetBlackEQ(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Colour temperature is read as a UInt16 code, with no unit conversion here.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetColorTemperature", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetColorTemperature(Monitor_Handle m_handle);

        /// <summary>
        /// Colour temperature write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetColorTemperature", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetColorTemperature(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Unlike most getters, GetR, GetG, GetB and GetGamma return a byte. Their results
        /// therefore fit straight back into the matching byte setter without a cast.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetR", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte GetR(Monitor_Handle m_handle);

        /// <summary>
        /// UI_Value has no plain R, G or B field, so these three values are read only through GetR,
        /// GetG and GetB.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetR(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Byte-returning read, like GetR.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetG", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte GetG(Monitor_Handle m_handle);

        /// <summary>
        /// Byte write, so a value read by GetG round-trips without narrowing.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetG", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetG(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Byte-returning read, like GetR.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetB", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte GetB(Monitor_Handle m_handle);

        /// <summary>
        /// Byte write for the third channel.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetB", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetB(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Returns a byte, while UI_Value.CurrentGamma is a ushort. Widening from byte to ushort is
        /// implicit, but going the other way needs a cast.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGamma", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte GetGamma(Monitor_Handle m_handle);

        /// <summary>
        /// Byte write, so a value from GetGamma can be passed back directly.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGamma", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamma(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Colour vibrance read, as UInt16.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetColorVibrance", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetColorVibrance(Monitor_Handle m_handle);

        /// <summary>
        /// Colour vibrance write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetColorVibrance", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetColorVibrance(Monitor_Handle m_handle, byte x);

        ////overdrive & low blue light
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetOverDrive", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetOverDrive(Monitor_Handle m_handle);

        /// <summary>
        /// UI_Value names the matching field CurrentOverDriver. The different spelling does not
        /// matter, because fields map by position.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetOverDrive", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetOverDrive(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Reads a 16-bit state that is written by two parameterless calls, SetAIMON and SetAIMOFF,
        /// rather than by a byte setter. UI_Value holds it as CurrentAimstabilizer.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetAIM", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetAIM(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless, so the state to select is chosen by which export is called, not by an
        /// argument.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetAIMON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetAIMON(Monitor_Handle m_handle);

        /// <summary>
        /// Counterpart of SetAIMON. A caller mapping a read value to a write has to pick between
        /// the two calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetAIMOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetAIMOFF(Monitor_Handle m_handle);

        /// <summary>
        /// Low blue light read, mirrored by UI_Value.CurrentLowBlueLight.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetLowBlueLight", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetLowBlueLight(Monitor_Handle m_handle);

        /// <summary>
        /// Low blue light write, one byte, unlike AIM and FreeSync, which use separate calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetLowBlueLight", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetLowBlueLight(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// As with AIM, writing is split into SetFreeSyncOFF and SetFreeSyncON. A read value has to
        /// be turned into a choice between the two calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetFreeSync", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetFreeSync(Monitor_Handle m_handle);


        /// <summary>
        /// Parameterless; the export name alone decides the state.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetFreeSyncOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFreeSyncOFF(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; the export name alone decides the state.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetFreeSyncON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFreeSyncON(Monitor_Handle m_handle);

        /// <summary>
        /// Super resolution read, mirrored by UI_Value.CurrentSuperResolution.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSuperResolution", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSuperResolution(Monitor_Handle m_handle);

        /// <summary>
        /// Super resolution write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSuperResolution", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSuperResolution(Monitor_Handle m_handle, byte x);

        ////PIP PBP
        ////PIP PBP ON/OFF
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetPIP_PBP_ON_OFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPIP_PBP_ON_OFF(Monitor_Handle m_handle);

        /// <summary>
        /// GetPIP_PBP_ON_OFF reads one UInt16, but writing goes through three parameterless calls:
        /// this one, SetPIP_PBP2PIP and SetPIP_PBP2PBP. The caller chooses the call for the wanted
        /// state.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPIP_PBPOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIP_PBPOFF(Monitor_Handle m_handle);

        /// <summary>
        /// Second of the three PIP/PBP state calls, with no argument.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPIP_PBP2PIP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIP_PBP2PIP(Monitor_Handle m_handle);

        /// <summary>
        /// Third of the three PIP/PBP state calls, with no argument.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPIP_PBP2PBP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIP_PBP2PBP(Monitor_Handle m_handle);

        /// <summary>
        /// The export name is matched exactly, so the spelling Souce must stay as written here and
        /// in UI_Value.CurrentPBPSouce.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetPBPSouce", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPBPSouce(Monitor_Handle m_handle);

        /// <summary>
        /// Byte argument selecting the source, 0 to 255.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPBPSouce", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPSouce(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Reads the display switch state, mirrored by UI_Value.CurrentPBPDisplaySW.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetPBPDisplaySW", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPBPDisplaySW(Monitor_Handle m_handle);

        /// <summary>
        /// Display switch write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPBPDisplaySW", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPDisplaySW(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Audio switch read, mirrored by UI_Value.CurrentPBPAudioSW.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetPBPAudioSW", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPBPAudioSW(Monitor_Handle m_handle);

        /// <summary>
        /// Takes no value, unlike the other PBP setters. It sits beside SetPBPAudioSWMain and
        /// SetPBPAudioSWSub, and the state it leaves is decided natively.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPBPAudioSW", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPAudioSW(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless, selecting the Main side by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPBPAudioSWMain", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPAudioSWMain(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless, selecting the Sub side by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPBPAudioSWSub", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPBPAudioSWSub(Monitor_Handle m_handle);

        /// <summary>
        /// PIP size read, mirrored by UI_Value.CurrentPIPSize.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetPIPSize", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPIPSize(Monitor_Handle m_handle);

        /// <summary>
        /// PIP size write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPIPSize", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIPSize(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// PIP location read, mirrored by UI_Value.CurrentPIPLocation.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetPIPLocation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPIPLocation(Monitor_Handle m_handle);

        /// <summary>
        /// PIP location write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPIPLocation", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPIPLocation(Monitor_Handle m_handle, byte x);

        ////DAHS
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetDASHOn", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetDASHOn(Monitor_Handle m_handle);

        /// <summary>
        /// The export names differ in case, On for the getter above and ON for this setter. Both
        /// must match the library exactly, because EntryPoint lookup is case-sensitive.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetDASHON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDASHON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless counterpart of SetDASHON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetDASHOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDASHOFF(Monitor_Handle m_handle);

        /// <summary>
        /// No call in this class sets this position directly. Only SetDASHLocationUP and
        /// SetDASHLocationDOWN change it, so moving it takes repeated calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetDASHLocation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetDASHLocation(Monitor_Handle m_handle);

        /// <summary>
        /// One step per call, with no count argument.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetDASHLocationUP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDASHLocationUP(Monitor_Handle m_handle);

        /// <summary>
        /// One step per call in the other direction.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetDASHLocationDOWN", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetDASHLocationDOWN(Monitor_Handle m_handle);

        /// <summary>
        /// This and the next seven setters (four CPU, four GPU) take a double, marshalled as an
        /// 8-byte IEEE value. Fractions cross intact, and NaN or infinity are passed on unchanged.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPU_Temp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPU_Temp(Monitor_Handle m_handle, double x);

        /// <summary>
        /// Double argument; no rounding happens on the managed side.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPU_Freq", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPU_Freq(Monitor_Handle m_handle, double x);

        /// <summary>
        /// Double argument, sent as is.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPU_Fan", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPU_Fan(Monitor_Handle m_handle, double x);

        /// <summary>
        /// Double argument, sent as is.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPU_Usage", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPU_Usage(Monitor_Handle m_handle, double x);

        /// <summary>
        /// GPU counterpart of SetCPU_Temp, same double width.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPU_Temp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPU_Temp(Monitor_Handle m_handle, double x);

        /// <summary>
        /// Double argument, sent as is.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPU_Freq", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPU_Freq(Monitor_Handle m_handle, double x);

        /// <summary>
        /// Double argument, sent as is.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPU_Fan", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPU_Fan(Monitor_Handle m_handle, double x);

        /// <summary>
        /// This class declares no getters for these eight values. UI_Value's CurrentCPUTemp to
        /// CurrentGPUUsage fields are their only read side here.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPU_Usage", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPU_Usage(Monitor_Handle m_handle, double x);

        //********Refresh********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetRefreshOn", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetRefreshOn(Monitor_Handle m_handle);

        /// <summary>
        /// GetRefreshOn reads the state, and this call and SetRefreshOFF write it without an
        /// argument.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetRefreshON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRefreshON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless counterpart of SetRefreshON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetRefreshOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRefreshOFF(Monitor_Handle m_handle);

        //********Gaming Timer********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetTimer_UP_DOWN", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetTimer_UP_DOWN(Monitor_Handle m_handle);

        /// <summary>
        /// GetTimer_UP_DOWN reads one value, while SetGamingTimerUP, SetGamingTimerDOWN and
        /// SetGamingTimerOFF each select a state without an argument.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGamingTimerUP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerUP(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; chooses DOWN by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGamingTimerDOWN", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerDOWN(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; chooses OFF by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGamingTimerOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerOFF(Monitor_Handle m_handle);

        /// <summary>
        /// Returns one UInt16, while SetGamingTimer takes min and sec as two bytes. This class
        /// defines no packing between the two, so none should be assumed.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGameTimer", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGameTimer(Monitor_Handle m_handle);

        /// <summary>
        /// min and sec are separate bytes, each 0 to 255 at the marshalling level. Nothing here
        /// normalises sec, so 90 is sent as 90, not as 1 and 30.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGamingTimer", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimer(Monitor_Handle m_handle, byte min, byte sec);

        /// <summary>
        /// Reads the pause or continue state, which is written only by the two parameterless calls
        /// below.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGameTimerPauseContinue", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGameTimerPauseContinue(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; chooses Continue by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGamingTimerContinue", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerContinue(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; chooses Pause by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGamingTimerPause", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGamingTimerPause(Monitor_Handle m_handle);

        //********Counter********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCounter_OnOff", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCounter_OnOff(Monitor_Handle m_handle);

        /// <summary>
        /// GetCounter_OnOff reads the switch, and this call and SetCounterOFF write it.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCounterON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCounterON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless counterpart of SetCounterON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCounterOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCounterOFF(Monitor_Handle m_handle);

        /// <summary>
        /// Reads the counter as UInt16, so values above 255 can come back.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCounter_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCounter_value(Monitor_Handle m_handle);

        /// <summary>
        /// value is a byte, so a counter read above 255 cannot be written back unchanged: 256 cast
        /// to byte becomes 0.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCounter_value", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCounter_value(Monitor_Handle m_handle, byte value);

        //********Seltevia Logo********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSelteviaLocation", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSelteviaLocation(Monitor_Handle m_handle);

        /// <summary>
        /// Six parameterless calls, one per position, take the place of a byte setter.
        /// GetSelteviaLocation is the single read side, held in UI_Value as
        /// CurrentSelteviaLocation.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSelteviaLocationLeftTop", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationLeftTop(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; position chosen by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSelteviaLocationLeftCenter", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationLeftCenter(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; position chosen by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSelteviaLocationLeftBottom", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationLeftBottom(Monitor_Handle m_handle);


        /// <summary>
        /// First of the three right-hand calls, mirroring the left-hand set.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSelteviaLocationRightTop", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationRightTop(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; position chosen by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSelteviaLocationRightCenter", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationRightCenter(Monitor_Handle m_handle);

        /// <summary>
        /// Last of the six position calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSelteviaLocationRightBottom", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSelteviaLocationRightBottom(Monitor_Handle m_handle);

        //********Picture Mode********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetPictureMode", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetPictureMode(Monitor_Handle m_handle);

        /// <summary>
        /// GetPictureMode has no UI_Value field. Writing uses one parameterless export per mode,
        /// mostly in _IXTELIO and _AOR forms, so selecting a mode means picking both the mode and
        /// the form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetStandard_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetStandard_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// _AOR form of the Standard call.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetStandard_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetStandard_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// Only an _AOR form of this call exists in the class; there is no SetSELTEVIA_IXTELIO.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetSELTEVIA_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetSELTEVIA_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// FPS mode, _AOR form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetFPS_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFPS_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// FPS mode, _IXTELIO form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetFPS_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetFPS_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// RTS mode, _AOR form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetRTS_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRTS_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// RTS mode, _IXTELIO form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetRTS_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetRTS_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// Movie mode, _AOR form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetMovie_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMovie_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// Movie mode, _IXTELIO form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetMovie_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMovie_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// Reader mode, _AOR form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetReader_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetReader_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// Reader mode, _IXTELIO form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetReader_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetReader_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// sRGB mode, _AOR form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetsRGB_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetsRGB_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// sRGB mode, _IXTELIO form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetsRGB_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetsRGB_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// Custom1 lists _IXTELIO before _AOR, the reverse of the order above. The order of
        /// declarations has no effect on binding.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCustom1_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom1_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// Custom1, _AOR form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCustom1_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom1_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// Custom2, _IXTELIO form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCustom2_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom2_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// Custom2, _AOR form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCustom2_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom2_AOR(Monitor_Handle m_handle);

        /// <summary>
        /// Custom3, _IXTELIO form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCustom3_IXTELIO", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom3_IXTELIO(Monitor_Handle m_handle);

        /// <summary>
        /// Custom3, _AOR form, the last picture-mode call.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCustom3_AOR", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCustom3_AOR(Monitor_Handle m_handle);

        //********Input********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetInput", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetInput(Monitor_Handle m_handle);

        /// <summary>
        /// GetInput reads one UInt16, but input is written through four fixed calls, HDMI1, HDMI2,
        /// DP and TYPEC. There is no byte setter for it.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetInput_HDMI1", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInput_HDMI1(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; input chosen by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetInput_HDMI2", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInput_HDMI2(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; input chosen by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetInput_DP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInput_DP(Monitor_Handle m_handle);

        /// <summary>
        /// Last of the four input calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetInput_TYPEC", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetInput_TYPEC(Monitor_Handle m_handle);

        //********Audio Input********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetAudioInput", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetAudioInput(Monitor_Handle m_handle);

        /// <summary>
        /// Audio input, unlike video input, is written with a byte argument.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetAudioInput", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetAudioInput(Monitor_Handle m_handle, byte x);

        //********Transparency********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetTrans", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetTrans(Monitor_Handle m_handle);

        /// <summary>
        /// Transparency write, one byte, with GetTrans as the read side.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetTrans", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetTrans(Monitor_Handle m_handle, byte x);

        //********OSD Display Time********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetOSDDisplayTime", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetOSDDisplayTime(Monitor_Handle m_handle);

        /// <summary>
        /// OSD display time write, one byte, so at most 255 in whatever unit the native side uses.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetOSDDisplayTime", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetOSDDisplayTime(Monitor_Handle m_handle, byte x);

        //********LED Indicator********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetLEDIndicator", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetLEDIndicator(Monitor_Handle m_handle);

        /// <summary>
        /// LED indicator write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetLEDIndicator", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetLEDIndicator(Monitor_Handle m_handle, byte x);

        //********Quick Switch********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetQuickSWUp", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetQuickSWUp(Monitor_Handle m_handle);

        /// <summary>
        /// Each of the four quick switch directions has its own Get/Set pair with a byte argument.
        /// They match UI_Value's CurrentQuickSWUp to CurrentQuickSWLeft in Up, Down, Right, Left
        /// order.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetQuickSWUp", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetQuickSWUp(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Down direction read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetQuickSWDown", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetQuickSWDown(Monitor_Handle m_handle);

        /// <summary>
        /// Down direction write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetQuickSWDown", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetQuickSWDown(Monitor_Handle m_handle, byte x);


        /// <summary>
        /// Right direction read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetQuickSWRight", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetQuickSWRight(Monitor_Handle m_handle);

        /// <summary>
        /// Right direction write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetQuickSWRight", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetQuickSWRight(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Left direction read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetQuickSWLeft", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetQuickSWLeft(Monitor_Handle m_handle);

        /// <summary>
        /// Left direction write, one byte.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetQuickSWLeft", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetQuickSWLeft(Monitor_Handle m_handle, byte x);

        //********Crosshair********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "preview_crosshair", CallingConvention = CallingConvention.Cdecl)]
        public static extern void preview_crosshair(Monitor_Handle m_handle, byte style_number, byte y, IntPtr little_pic, int color_index, int tm_i);

        /// <summary>
        /// Reads one UInt16, but writing goes through SetCrosshairOFF or one of four numbered ON
        /// calls, so a read value has to be mapped to one of five calls. preview_crosshair above
        /// passes little_pic as a raw IntPtr that must stay valid until that call returns.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCrosshair", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCrosshair(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF call.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCrosshairOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshairOFF(Monitor_Handle m_handle);

        /// <summary>
        /// First of four numbered ON calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCrosshair1ON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshair1ON(Monitor_Handle m_handle);

        /// <summary>
        /// Second numbered ON call.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCrosshair2ON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshair2ON(Monitor_Handle m_handle);

        /// <summary>
        /// Third numbered ON call.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCrosshair3ON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshair3ON(Monitor_Handle m_handle);

        /// <summary>
        /// Fourth numbered ON call.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCrosshair4ON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCrosshair4ON(Monitor_Handle m_handle);

        //********Firmware Version********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetFirmwareVer", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetFirmwareVer(Monitor_Handle m_handle);

        //********DAHS Info********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetMouseDPITitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetMouseDPITitle(Monitor_Handle m_handle);

        /// <summary>
        /// The nine title switches, from GetMouseDPITitle to GetGPUUsageTitle, share one pattern: a
        /// UInt16 getter plus parameterless ON and OFF calls. None of them carries the number
        /// itself, which goes through SetMouse_DPI or the double setters.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetMouseDPITitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMouseDPITitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF counterpart.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetMouseDPITitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMouseDPITitleOFF(Monitor_Handle m_handle);

        /// <summary>
        /// CPU temperature title read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCPUTempTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCPUTempTitle(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless ON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPUTempTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUTempTitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPUTempTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUTempTitleOFF(Monitor_Handle m_handle);

        /// <summary>
        /// CPU frequency title read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCPUFreqTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCPUFreqTitle(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless ON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPUFreqTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUFreqTitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPUFreqTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUFreqTitleOFF(Monitor_Handle m_handle);

        /// <summary>
        /// CPU fan title read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCPUFanTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCPUFanTitle(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless ON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPUFanTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUFanTitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPUFanTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUFanTitleOFF(Monitor_Handle m_handle);

        /// <summary>
        /// CPU usage title read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCPUUsageTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetCPUUsageTitle(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless ON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPUUsageTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUUsageTitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetCPUUsageTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetCPUUsageTitleOFF(Monitor_Handle m_handle);



        /// <summary>
        /// GPU temperature title read, first of the four GPU titles.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGPUTempTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGPUTempTitle(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless ON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPUTempTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUTempTitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPUTempTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUTempTitleOFF(Monitor_Handle m_handle);

        /// <summary>
        /// GPU frequency title read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGPUFreqTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGPUFreqTitle(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless ON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPUFreqTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUFreqTitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPUFreqTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUFreqTitleOFF(Monitor_Handle m_handle);

        /// <summary>
        /// GPU fan title read.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGPUFanTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGPUFanTitle(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless ON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPUFanTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUFanTitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPUFanTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUFanTitleOFF(Monitor_Handle m_handle);

        /// <summary>
        /// GPU usage title read, last of the nine.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetGPUUsageTitle", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetGPUUsageTitle(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless ON.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPUUsageTitleON", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUUsageTitleON(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless OFF, closing the title group.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetGPUUsageTitleOFF", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetGPUUsageTitleOFF(Monitor_Handle m_handle);

        //********Mouse DPI********
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetMouse_DPI", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetMouse_DPI(Monitor_Handle m_handle, int x);

        /// <summary>
        /// Takes only the handle, while SetPictureSingleReset further down also takes a byte
        /// number. The signatures alone show that the two calls differ in scope.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "Picture_Reset", CallingConvention = CallingConvention.Cdecl)]
        public static extern void Picture_Reset(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless and returns nothing, so the caller gets no result from it.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "StopISP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void StopISP(Monitor_Handle m_handle);

        /// <summary>
        /// This class has no setter and no UI_Value field for HDR, so this is its only access.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetHDR", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetHDR(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless with no result, like StopISP.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "StopDDC", CallingConvention = CallingConvention.Cdecl)]
        public static extern void StopDDC(Monitor_Handle m_handle);

        //**************8Unsupported Features**************8
        //DPI
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "DPIDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DPIDetectNA(Monitor_Handle m_handle);

        //CPU temp
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "CPU_TempDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CPU_TempDetectNA(Monitor_Handle m_handle);

        //CPU freq
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "CPU_FreqDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CPU_FreqDetectNA(Monitor_Handle m_handle);

        //CPU fan
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "CPU_FanDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CPU_FanDetectNA(Monitor_Handle m_handle);

        //CPU usage
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "CPU_UsageDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void CPU_UsageDetectNA(Monitor_Handle m_handle);

        //GPU temp
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GPU_TempDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GPU_TempDetectNA(Monitor_Handle m_handle);

        //GPU freq
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GPU_FreqDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GPU_FreqDetectNA(Monitor_Handle m_handle);

        //GPU fan
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GPU_FanDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GPU_FanDetectNA(Monitor_Handle m_handle);


        //GPU usage
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GPU_UsageDetectNA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GPU_UsageDetectNA(Monitor_Handle m_handle);



        /// <summary>
        /// Sends a byte number with no result. GetNumber below reads a UInt16 back.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetNumber", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetNumber(Monitor_Handle m_handle,byte number);

        /// <summary>
        /// The byte number selects what to reset. The mapping from numbers to targets is defined
        /// natively.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetPictureSingleReset", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetPictureSingleReset(Monitor_Handle m_handle, byte number);

        /// <summary>
        /// Reads as UInt16, wider than the byte SetNumber sends.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetNumber", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetNumber(Monitor_Handle m_handle);

        /// <summary>
        /// Reads a single UInt16, while writing uses the two parameterless calls SetKVM_B and
        /// SetKVM_C.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetKVM_BC", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetKVM_BC(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; chooses B by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVM_B", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVM_B(Monitor_Handle m_handle);

        /// <summary>
        /// Parameterless; chooses C by export name.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVM_C", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVM_C(Monitor_Handle m_handle);

        /// <summary>
        /// Read-only in this class; no setter exists for it.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetKVMBC_Enable", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetKVMBC_Enable(Monitor_Handle m_handle);


        /// <summary>
        /// The B input can be written two ways: SetKVMB_Input with a byte, or four fixed calls for
        /// HDMI1, HDMI2, DP and TYPEC. Which byte equals which fixed call is defined natively.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetKVMB_Input", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetKVMB_Input(Monitor_Handle m_handle);

        /// <summary>
        /// Byte form of the B input write.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMB_Input", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Fixed HDMI1 form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMB_Input_HDMI1", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input_HDMI1(Monitor_Handle m_handle);

        /// <summary>
        /// Fixed HDMI2 form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMB_Input_HDMI2", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input_HDMI2(Monitor_Handle m_handle);

        /// <summary>
        /// Fixed DP form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMB_Input_DP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input_DP(Monitor_Handle m_handle);


        /// <summary>
        /// Fixed TYPEC form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMB_Input_TYPEC", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMB_Input_TYPEC(Monitor_Handle m_handle);


        /// <summary>
        /// C-side read, mirroring GetKVMB_Input.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetKVMC_Input", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetKVMC_Input(Monitor_Handle m_handle);

        /// <summary>
        /// Byte form of the C input write.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMC_Input", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input(Monitor_Handle m_handle, byte x);

        /// <summary>
        /// Fixed HDMI1 form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMC_Input_HDMI1", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input_HDMI1(Monitor_Handle m_handle);

        /// <summary>
        /// Fixed HDMI2 form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMC_Input_HDMI2", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input_HDMI2(Monitor_Handle m_handle);

        /// <summary>
        /// Fixed DP form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMC_Input_DP", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input_DP(Monitor_Handle m_handle);

        /// <summary>
        /// Fixed TYPEC form.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "SetKVMC_Input_TYPEC", CallingConvention = CallingConvention.Cdecl)]
        public static extern void SetKVMC_Input_TYPEC(Monitor_Handle m_handle);

        //*****************Genesys*****************
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GenSys_init", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GenSys_init();

        /// <summary>
        /// Uses an int hub index instead of a Monitor_Handle and returns nothing, so results come
        /// back only through return_value. Both pointers must stay pinned for the call, and size
        /// and rtn_length are counts that nothing on this side checks against the buffers.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GenSys_GetOSD", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void GenSys_GetOSD(int iHubIndex, byte* bytes , int size, byte* return_value, int rtn_length);

        /// <summary>
        /// Takes no argument, so it cannot target one hub index.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GenSys_Close", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GenSys_Close();
        
        /// <summary>
        /// Takes two 16-bit IDs and no Monitor_Handle. The Int32 result's meaning belongs to the
        /// native side.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "RTK_Get_MultiHID", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 RTK_Get_MultiHID(UInt16 vendor_id, UInt16 product_id);

        /// <summary>
        /// No arguments and no result; it acts on whatever the native side holds.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "RTK_HND_Release", CallingConvention = CallingConvention.Cdecl)]
        public static extern void RTK_HND_Release();

        /// <summary>
        /// No arguments and no result, like RTK_HND_Release.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "RTK_HID_Close", CallingConvention = CallingConvention.Cdecl)]
        public static extern void RTK_HID_Close();

        /// <summary>
        /// Int32 index in, Int32 code out. Callers interpret the code themselves, since nothing
        /// here converts it to an exception.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "RTK_Open_mutiHID", CallingConvention = CallingConvention.Cdecl)]
       public static extern Int32 RTK_Open_mutiHID(Int32 mutiHIDindex);

        /// <summary>
        /// The register address is a UInt16 whose length is given separately in byRegAddrLen. The
        /// buffer length is a byte, so at most 255 bytes can be requested per call. pBuffer should
        /// point to pinned memory at least byBufferLen long.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "RTK_HID_i2cread", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe Int32 RTK_HID_i2cread(UInt16 dwRegAddr,
                    byte byRegAddrLen,
                    byte* pBuffer,
                    byte byBufferLen,
                    byte bySlaveAddr,
                    byte bySpeed,
                    Int32 dwTimeout);

        /// <summary>
        /// Unlike the read, it has no register address or timeout. byBufferLen is a byte, so one
        /// write carries at most 255 bytes.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "RTK_HID_i2cwrite", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe Int32 RTK_HID_i2cwrite
                   (byte* pBuffer,
                   byte byBufferLen,
                   byte bySlaveAddr,
                   byte bySpeed);
        
        /// <summary>
        /// byte is blittable, so the array is pinned for the call and native writes land directly
        /// in the caller's array. No length is passed, so the caller must allocate the size the
        /// native side writes and decode the bytes itself.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocModel_Genesys", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocModel_Genesys(Monitor_Handle m_handle,byte[] str);

        /// <summary>
        /// Same array contract as GetSocModel_Genesys.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocModel_Realtek", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocModel_Realtek(Monitor_Handle m_handle, byte[] str);

        /// <summary>
        /// Same array contract as GetSocModel_Genesys.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocModel_VIA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocModel_VIA(Monitor_Handle m_handle,byte[] str);

        /// <summary>
        /// Same array contract as GetSocModel_Genesys.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocModel_MTK", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocModel_MTK(Monitor_Handle m_handle, byte[] str);

        /// <summary>
        /// Product ID counterpart, also filled into a caller-sized byte array.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocProductID_Genesys", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocProductID_Genesys(Monitor_Handle m_handle, byte[] str);

        /// <summary>
        /// Same array contract as the other product ID calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocProductID_Realtek", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocProductID_Realtek(Monitor_Handle m_handle, byte[] str);

        /// <summary>
        /// Same array contract as the other product ID calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocProductID_VIA", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocProductID_VIA(Monitor_Handle m_handle, byte[] str);

        /// <summary>
        /// Same array contract as the other product ID calls.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocProductID_MTK", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetSocProductID_MTK(Monitor_Handle m_handle, byte[] str);

        /// <summary>
        /// filename is marshalled as a null-terminated ANSI string under the default CharSet, so
        /// characters outside the system code page may not survive. The Int32 result is the only
        /// feedback.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "Gen_Nova_Flash", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 Gen_Nova_Flash(Int32 iHubIndex, string filename, Int32 ISPFlash, Int32 Model);

        /// <summary>
        /// Same file and two Int32 mode arguments as Gen_Nova_Flash, but keyed by an IntPtr device,
        /// the type held in Monitor_Handle.VIA, instead of an int hub index.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "VIA_NovaFlash", CallingConvention = CallingConvention.Cdecl)] 
        public static extern Int32 VIA_NovaFlash(IntPtr dev,string filename,Int32 ISPFlash,Int32 Model);

        /// <summary>
        /// Takes only a device and a file name. The IntPtr has the same type as Monitor_Handle.MTK,
        /// and the same ANSI string rule applies.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "MTKFlash", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 MTKFlash(IntPtr dev, string filename);

        /// <summary>
        /// Takes the raw IntPtr device, not the whole Monitor_Handle.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocNum_VIA", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSocNum_VIA(IntPtr dev);

        /// <summary>
        /// Takes an Int32, the same type as Monitor_Handle.Realtek.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocNum_RTK", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSocNum_RTK(Int32 dev_realtek);

        /// <summary>
        /// Takes an Int32, the same type as Monitor_Handle.Genesys.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetSocNum_GenSys", CallingConvention = CallingConvention.Cdecl)]
        public static extern UInt16 GetSocNum_GenSys(Int32 dev_genesys);

        /// <summary>
        /// Returns a raw IntPtr* into native memory. The runtime does not copy or free what it
        /// points to, so the caller dereferences it in an unsafe context and should test it for
        /// null first.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "Check_VIA_USB_Device", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe IntPtr* Check_VIA_USB_Device(UInt16 VID, UInt16 PID);

        /// <summary>
        /// Takes nothing and returns a plain int whose meaning is set natively.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "VIA_find_Device", CallingConvention = CallingConvention.Cdecl)]
        public static extern int VIA_find_Device();

        /// <summary>
        /// Takes the raw IntPtr device. After this call the same pointer value may still sit in any
        /// Monitor_Handle copies.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "VIA_Close", CallingConvention = CallingConvention.Cdecl)]
        public static extern void VIA_Close(IntPtr dev);

        /// <summary>
        /// Fills the caller's buffer and reports the result as a BOOL marshalled to bool. No length
        /// is passed, so the native side fixes the required size.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCurrent_Status_50", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe bool GetCurrent_Status_50(Monitor_Handle m_handle, byte* ary);

        /// <summary>
        /// Same shape as GetCurrent_Status_50: pinned buffer in, bool out.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "GetCurrent_Status_51", CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe bool GetCurrent_Status_51(Monitor_Handle m_handle, byte* ary);

        /// <summary>
        /// Returns UI_Value by value. The 138-byte blittable struct is copied out of the native
        /// return, so the result is a snapshot the caller owns, and later device changes do not
        /// reach it.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "AssignValues", CallingConvention = CallingConvention.Cdecl)]
        public static extern UI_Value AssignValues(Monitor_Handle m_handle);


        /// <summary>
        /// Same return type as AssignValues, so it fills the same 69 fields. Which fields it
        /// populates is decided natively.
        /// </summary>
        [DllImport("DDC_CMD_x64.dll", EntryPoint = "AssignValues5051", CallingConvention = CallingConvention.Cdecl)]
        public static extern UI_Value AssignValues5051(Monitor_Handle m_handle);
        
         
    }
}
