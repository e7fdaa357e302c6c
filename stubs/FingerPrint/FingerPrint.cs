// Stands in for the type library of the fingerprint sensor control EpassFP.EpassFP
// (the interop assembly "FingerPrint" that AxInterop.FingerPrint was generated against).
// Only what the wrapper uses is declared. The property DispIds are the ones the wrapper carries
// (a VB6 UserControl numbers them 0x6803000n); the methods carry none in the wrapper, so they
// have none here. The interface Guids and the enum members are not known and are chosen here.
namespace FingerPrint
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5d04b599-c626-4246-97fc-3a95c4afbbe1"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _EpassFP
    {
        [DispId(0x68030005)]
        EnumSensorType FPSensorType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030005)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030005)] set; }
        [DispId(0x68030004)]
        EnumImageType FPImageType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030004)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030004)] set; }
        [DispId(0x68030003)]
        EnumSecurityLevel FPSecurityLevel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030003)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030003)] set; }
        [DispId(0x68030002)]
        int FPSensorHand { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030002)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030002)] set; }
        [DispId(0x68030001)]
        int FPRows { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030001)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030001)] set; }
        [DispId(0x68030000)]
        int FPCols { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030000)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68030000)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FP_OpenSensor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FP_CloseSensor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool FP_FingerEnroll(ref short minu, bool showClearImage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FP_GetImage_With_Quickly(ref short minu, ref int nMinu, bool showClearImage, [MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FP_GetImage_With_AutoDetect(int sensorSleep, int attempNum, ref short minu, ref int nMinu, ref int flag, bool showClearImage, [MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FP_MultiEnroll(ref short minu1, ref short minu2, ref short minu3, ref short minu, ref int nMinu);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FP_MatchPrint(ref short minu1, ref short minu2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FP_ConvertToIdentTemplate(ref short commonMinu, ref short identMinu);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool FP_Init1ToMany(ref short minu1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FP_Match1ToMany(ref short minu1, ref short minu2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FP_FingerDemo(bool yes_OR_No);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FP_ShowMsg([MarshalAs(UnmanagedType.BStr)] string message);
    }

    /// <summary>
    /// The control's event interface. The wrapper's multicaster implements it with no members.
    /// </summary>
    [ComImport, Guid("bf3d91da-ab67-442b-8d55-f9ba596278ae"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __EpassFP
    {
    }

    public enum EnumSensorType
    {
        SensorOptical = 0,
        SensorCapacitive = 1
    }

    public enum EnumImageType
    {
        ImageGray = 0,
        ImageBinary = 1
    }

    public enum EnumSecurityLevel
    {
        SecurityLow = 0,
        SecurityNormal = 1,
        SecurityHigh = 2
    }
}
