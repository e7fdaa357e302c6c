/*
 * Declares _DVBox, the only type here: a C# view of the viewer control's automation methods,
 * called by dispatch id on the control's COM object. The interface keeps no state, so anything
 * that must persist between calls, such as loaded images, cells, shapes and selections, is held by
 * the control. The runtime packs each argument into a VARIANT: int, uint, ulong, float and bool
 * become VT_I4, VT_UI4, VT_UI8, VT_R4 and VT_BOOL, strings marked BStr become BSTRs, and objects
 * marked Struct travel as whole VARIANTs. ref parameters are passed by reference, so the control's
 * writes return to the caller. Indexes are declared as int on some members and uint on others, and
 * nothing here enforces an order of calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBoxLib
{
    /// <summary>
    /// Dispatch-only interface to the viewer control. Every call goes through IDispatch::Invoke and is
    /// matched by its DispId, not by its position in this file. Members can be reordered or renamed
    /// on the managed side without effect. Each DispId must equal the one in the control's type
    /// library, or the call fails. A wrong DispId reaches a different method when that number
    /// exists, and otherwise the call ends in a COMException. The Guid must be the control's
    /// interface id, or casting the control's COM object to this interface fails. The runtime
    /// supplies every method body, so nothing here runs managed code of its own.
    /// </summary>
    [ComImport]
    [Guid("B350289F-6317-414E-BF0B-78BB3EF305B3")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVBox
    {
        /// <summary>
        /// DispId -552 is the standard COM number reserved for a control's About box. It stands
        /// outside the run of positive ids that the rest of the members use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
        /// <summary>
        /// Both counts are uint and travel as VT_UI4. An int such as -1 cast to uint arrives as
        /// 4294967295, because the type itself does not stop negative inputs from becoming large
        /// counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void Arrange(uint row_count, uint col_count);
        /// <summary>
        /// The path goes out as a BSTR. The int result is whatever the control returns, and the
        /// interface gives it no meaning of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        int AddImageFromFile([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void ClearData();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void Manify(uint index, float scale);
        /// <summary>
        /// index is unsigned, while delta_x and delta_y are signed ints, so only the two deltas can
        /// carry negative values such as -10.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void MoveImage(uint index, int delta_x, int delta_y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void ResetAllCells();
        /// <summary>
        /// Stack at id 7 and Stacks at 0x84 both take a single int. A swapped id would therefore
        /// pass the type check and silently run the other method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void Stack(int step);
        /// <summary>
        /// The parameters go index, then width, then center, the same order that WindowEx at id 18
        /// uses. They are positional, so a width and center passed the other way round are taken as
        /// each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void Window(uint index, float width, float center);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        int SelectCell(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void AddShape(uint index, uint shape_type, int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        int GetActiveCellIndex();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        int GetActiveShapeIndex();
        /// <summary>
        /// The flag is an int rather than a bool, so it travels as VT_I4. SetShapeSizing at id 14
        /// has the same three-int shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        int SetShapeMoving(int cell_index, int shape_index, int is_moving);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        int SetShapeSizing(int cell_index, int shape_index, int is_sizing);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void OperateShape(int cell_index, int shape_index, int x, int y, int delta_x, int delta_y);
        /// <summary>
        /// cell_index is uint here, while most later members take cell_index as int. A caller
        /// holding one index value has to cast it to match each member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        void ApplyHqiService(uint cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        void InitControl([MarshalAs(UnmanagedType.BStr)] string config_file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        void WindowEx(uint cell_index, float delta_width, float delta_center);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        void NormalizeCells(uint cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        int AddDibFile([MarshalAs(UnmanagedType.BStr)] string dib_file);
        /// <summary>
        /// The count comes back as a VT_UI4. Assigning it to an int needs an explicit cast, and
        /// GetCellCount at id 22 behaves the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        uint GetImageCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        uint GetCellCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        void CellsAutoFit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        int SelectShape(int x, int y);
        /// <summary>
        /// Both indexes are uint here, while DeleteCellShapes just below takes its cell index as
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        int DeleteShape(uint cell_index, uint shape_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        int DeleteCellShapes(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        int UnifyGt(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        int UnifyWindow(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        int CellRefresh(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        void DRefresh();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
        void BogusColor(int cell_index, int bogus_type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
        int SetScaleQuality(int scale_quality);
        /// <summary>
        /// From here the ids are written in hex. 0x21 is 33, which follows id 32 directly. The
        /// three ref parameters go by reference so the control writes its values back into the
        /// caller's variables. C# requires each to be assigned before the call. SetCellGt at 0x24
        /// takes the same three values in the same order, so values read here can be passed
        /// straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        int GetCellGt(int cell_index, ref float scale_ratio, ref int x_offset, ref int y_offset);
        /// <summary>
        /// width and center come back through ref in the same order that SetCellWindow at 0x23
        /// accepts them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        int GetCellWindow(int cell_index, ref float width, ref float center);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        int SetCellWindow(int cell_index, float width, float center);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        int SetCellGt(int cell_index, float scale_ratio, int x_offset, int y_offset);
        /// <summary>
        /// UnmanagedType.Struct makes input_data a VARIANT, built from whatever managed object is
        /// passed, by the runtime's usual rules. For example, a byte[] becomes a SAFEARRAY of
        /// VT_UI1. The interface does not restrict which managed type a caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        int AddImageFromStream([MarshalAs(UnmanagedType.Struct)] object input_data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        int Rotate(int cell_index, int degree);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        int Mirror(int cell_index, int mirror_axis);
        /// <summary>
        /// Id 40 is 0x28 and continues the hex run. The flag is an int and reaches the control as
        /// VT_I4, while EnablePartialScale at 70 takes a bool and sends VT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        int EnableDisplayDicomInfo(int allow_display);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        int EnableDisplayMarkObjects(int allow_display);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        int GetImageIndexOfCell(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        int SetImageWindow(int image_index, float window_width, float window_center);
        /// <summary>
        /// The name goes out as a BSTR keyed by image_index. The same index-then-string shape
        /// repeats through SetChineseInstituteName at 0x2f and SetPatientAge at 0x42.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        int SetPatientChineseName(int image_index, [MarshalAs(UnmanagedType.BStr)] string chinese_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2d)]
        int SetPatientChineseSex(int image_index, [MarshalAs(UnmanagedType.BStr)] string chinese_sex);
        /// <summary>
        /// region is the last parameter, after the text. The argument order is positional, so the
        /// int and the string cannot be swapped without a compile error, but two ints could be.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2e)]
        int AddDisplayStr(int image_index, [MarshalAs(UnmanagedType.BStr)] string any_str, int region);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2f)]
        int SetChineseInstituteName(int image_index, [MarshalAs(UnmanagedType.BStr)] string institute_name);
        /// <summary>
        /// font_height comes before font_name, and no image or cell index is passed. The setting
        /// therefore applies to whatever scope the control gives it, not to one image named here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x30)]
        void SetDcmInfoDisplayFont(int font_height, [MarshalAs(UnmanagedType.BStr)] string font_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        int LoadDcmDict([MarshalAs(UnmanagedType.BStr)] string dict_file_name);
        /// <summary>
        /// Id 50 is 0x32. SetMarkText and GetShapeMarkText at 0x34 both address a shape by
        /// cell_index, then shape_index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        int SetMarkText(int cell_index, int shape_index, [MarshalAs(UnmanagedType.BStr)] string mark_text);
        /// <summary>
        /// The result VARIANT is turned into a managed object by the standard rules, so a VT_EMPTY
        /// result arrives as null. Callers have to check the runtime type before casting, since the
        /// signature fixes none. ExportPreformattedImage at 0x38 returns in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x33)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExportBmp(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetShapeMarkText(int cell_index, int shape_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x35)]
        int ActiveShape(int cell_index, int shape_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x36)]
        int GetCellShapesCount(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x37)]
        int RestoreCellImageWindow(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x38)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExportPreformattedImage(int cell_index);
        /// <summary>
        /// The result is a VT_UI8 read into a ulong. The interface gives it no managed type, so any
        /// meaning beyond a 64-bit number rests on the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x39)]
        ulong ExportSourceBmpPointer(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3a)]
        int SelectImageByPoint(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3b)]
        int SelectImageByCellIndex(int cell_index);
        /// <summary>
        /// Id 60 is 0x3c, still in sequence with the hex ids around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        int SelectAllImages();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3d)]
        void DeselectAllImages();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3e)]
        int SelectedImageCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3f)]
        int DeselectImageByCellIndex(int cell_index);
        /// <summary>
        /// This is another ulong result. ExportVisualImagesAddress at 0x52,
        /// ExportVisualImagesStreamAddress at 0x56 and ExportVBoxImageAddress at 0x5e return the
        /// same VT_UI8 form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x40)]
        ulong ExportPreformattedImagesAddress();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x41)]
        void ClearExportPreformattedImages();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x42)]
        int SetPatientAge(int image_index, [MarshalAs(UnmanagedType.BStr)] string age_str);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x43)]
        void ROIStatistic(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x44)]
        void ROIWindow(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x45)]
        void PartialScale(int cell_index, int x, int y);
        /// <summary>
        /// Id 70 is 0x46. The bool travels as VT_BOOL, so true reaches the control as VARIANT_TRUE,
        /// which is -1, not 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        int EnablePartialScale(bool allow_partial_scale);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x47)]
        void SetPartialScaleSize(int cx, int cy, float ratio);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x48)]
        void AddPartOfImage(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x49)]
        void ReversShapeColor();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x4a)]
        void ReversCellShapeColor(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x4b)]
        int FetchCenWidCount(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x4c)]
        void SwitchCenWid(int cell_index);
        /// <summary>
        /// The bool result is read back from a VT_BOOL. GetCellSelectedState at 0x4e has the same
        /// int-in, bool-out shape, so exchanging their ids would not fail at the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x4d)]
        bool GetImageSelectedState(int image_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x4e)]
        bool GetCellSelectedState(int cell_index);
        /// <summary>
        /// The id jumps from 0x4e on the previous member to 0x52 here. The numbers are not a
        /// contiguous run, so a new member's id has to be taken from the type library and not
        /// counted on from its neighbours.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x52)]
        ulong ExportVisualImagesAddress();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x53)]
        int SelectVisualImageByPoint(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x54)]
        int SelectAllVisualImages();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x55)]
        void DeselectAllVisualImages();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x56)]
        ulong ExportVisualImagesStreamAddress();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x57)]
        int SelectVisualImageStreamByPoint(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x58)]
        int SelectAllVisualImagesStream();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x59)]
        void DeselectAllVisualIMagesStream();
        /// <summary>
        /// Id 90 is 0x5a. stream_address is a ulong sent as VT_UI8, the same type that the
        /// Export...Address members return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        int AddImagesFromStreamAddress(ulong stream_address);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x5b)]
        void AddImageFromCell(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x5c)]
        void SetMarkTextFontHeight(int cell_index, int shape_index, int font_height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x5d)]
        void BurnMarkText(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x5e)]
        ulong ExportVBoxImageAddress();
        /// <summary>
        /// MergeImages and MergeImagesNonReverse at 0x71 have identical parameter lists. A swapped
        /// id between them type-checks and calls the other merge.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x5f)]
        int MergeImages(int cell_index, int image_count, int merge_type, [MarshalAs(UnmanagedType.BStr)] string merge_config_str);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x60)]
        void RemoveMerge(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x61)]
        void FireDropEvent([MarshalAs(UnmanagedType.BStr)] string param);
        /// <summary>
        /// The result is a VARIANT_BOOL converted to bool. No argument is passed, so what gets
        /// registered is decided inside the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x62)]
        bool RegisterDragDropEvent();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x63)]
        int SelectVisualImagesInBox();
        /// <summary>
        /// Id 100 is 0x64. Its neighbours at 0x63, 0x65 and 0x66 also take no arguments, so they
        /// differ only by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        int SelectVisualImageStreamInBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x65)]
        void DeselectVisualImageStreamInBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x66)]
        void DeselectVisualImagesInBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x67)]
        void BurnActiveShape(int cell_index);
        /// <summary>
        /// The id skips from 0x67 on the previous member to 0x69 here. The result is a BSTR
        /// returned as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x69)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FetchPrintedImgUids();
        /// <summary>
        /// This takes the same ulong as AddImagesFromStreamAddress at 90, plus a BSTR image_uids.
        /// Its type matches the string that FetchPrintedImgUids returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6a)]
        int AddImagesFromStreamAddress2(ulong stream_address, [MarshalAs(UnmanagedType.BStr)] string image_uids);
        /// <summary>
        /// film_width, film_height, row and col are positional ints. ExportPrintTemplateAddress2 at
        /// 0x6d and ExportPrintTemplateAddressSZU at 0x88 take only the first two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6b)]
        ulong ExportPrintTemplateAddress(int film_width, int film_height, int row, int col);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6c)]
        void Arrange2([MarshalAs(UnmanagedType.BStr)] string foramt_str);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6d)]
        ulong ExportPrintTemplateAddress2(int film_width, int film_height);
        /// <summary>
        /// Id 110 is 0x6e. Both cell indexes are plain ints, so their order is the only thing that
        /// tells them apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        void SwitchImage(int cell_index1, int cell_index2);
        /// <summary>
        /// Both parameters are uint and travel as VT_UI4. The interface does not unpack them or
        /// check their contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x6f)]
        void SendMouseUpMessage(uint wParam, uint lParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x70)]
        void PuzzleDibs(int dib_count, int row, int col);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x71)]
        int MergeImagesNonReverse(int cell_index, int image_count, int merge_type, [MarshalAs(UnmanagedType.BStr)] string merge_config_str);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x72)]
        void DeleteImage(int cell_index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x73)]
        void ShowPosition([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x74)]
        void DropViewListImage([MarshalAs(UnmanagedType.BStr)] string file_name);
        /// <summary>
        /// The id jumps from 0x74 on the previous member (116) to 0x7e (126) here. AddJpgFile
        /// shares AddDibFile's one-BSTR, int-result shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x7e)]
        int AddJpgFile([MarshalAs(UnmanagedType.BStr)] string dib_file);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x7f)]
        void StackJpg(int index);
        /// <summary>
        /// The path is declared LPWStr, not BStr like most string parameters here. Changing that
        /// attribute changes how the string is marshalled to the control, and FiletypeiDentify,
        /// JpgDecompress and AddSerial use LPWStr too.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x80)]
        void Savefilename([MarshalAs(UnmanagedType.LPWStr)] string jpg_file);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x81)]
        void GetCellR(int high, int width);
        /// <summary>
        /// Id 130 is 0x82. DeleteJpg and StackJpg at 0x7f both take a single int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        void DeleteJpg(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x83)]
        int FiletypeiDentify([MarshalAs(UnmanagedType.LPWStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x84)]
        void Stacks(int step);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x85)]
        int AddPngFile([MarshalAs(UnmanagedType.BStr)] string png_file);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x86)]
        void JpgDecompress([MarshalAs(UnmanagedType.LPWStr)] string filename);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x87)]
        int setPrintTag([MarshalAs(UnmanagedType.BStr)] string InStrTag);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x88)]
        ulong ExportPrintTemplateAddressSZU(int film_width, int film_height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x89)]
        int GetSelectShapeType(int x, int y);
        /// <summary>
        /// Ids 139 and 140 are 0x8b and 0x8c, following 0x8a without a gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(139)]
        void InterCeptImageEx(int cell);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(140)]
        void SetToSrcDib(int cellindex);
        /// <summary>
        /// The ref outputs come in the order top, left, bottom, right, not the Win32 RECT order of
        /// left, top, right, bottom. Passing locals in RECT order would therefore swap the axes.
        /// All four must be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x8d)]
        void GetDispRect(int cell_index, ref int top, ref int left, ref int bottom, ref int right);
        /// <summary>
        /// centerX and centerY are returned through ref ints for the cell named by index_cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x8e)]
        void GetSrcCenter(int index_cell, ref int centerX, ref int centerY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x8f)]
        void PuzzleDibsEX([MarshalAs(UnmanagedType.BStr)] string foramt_str);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x90)]
        void ExportBmpEX([MarshalAs(UnmanagedType.BStr)] string flieName, int index);
        /// <summary>
        /// The shape is the same as SetImageWindow at 0x2b: one int, then width, then center. A
        /// swapped id between the two still compiles and runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x91)]
        int SetWindowByIndex(int index, float window_width, float window_center);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x92)]
        bool GetLoadstat();
        /// <summary>
        /// Both the argument and the result are VT_BOOL. GetLoadstat at 0x92 reads back a bool of
        /// the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x93)]
        bool SetLoadstat(bool print_stat);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x94)]
        int GetSelecttimes();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x95)]
        void FindPreAndNextFilename(int serial);
        /// <summary>
        /// Id 150 is 0x96.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(150)]
        void StackSerial(int serial_no);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x97)]
        int SerialJudge(int cell);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x98)]
        void SerialNumRedraw(int cell);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x99)]
        int AddSerial([MarshalAs(UnmanagedType.LPWStr)] string file_name);
        /// <summary>
        /// From VRT at 0x9a through VRTGPU at 0xa3, every member except ClearCell takes one BSTR
        /// file_name and returns an int. The signature alone cannot catch a wrong id in this block.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x9a)]
        int VRT([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x9b)]
        int MIP([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x9c)]
        int GPU([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x9d)]
        int MPR([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x9e)]
        int TihuiLeft([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x9f)]
        int TihuiRight([MarshalAs(UnmanagedType.BStr)] string file_name);
        /// <summary>
        /// Id 160 is 0xa0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(160)]
        int OpenSerial([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa1)]
        void ClearCell();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa2)]
        int Tool([MarshalAs(UnmanagedType.BStr)] string file_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa3)]
        int VRTGPU([MarshalAs(UnmanagedType.BStr)] string file_name);
        /// <summary>
        /// The eight ints are read as four points in order: (x1,y1), (x2,y2), (x3,y3), (x4,y4). The
        /// result is a uint sent back as VT_UI4.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa4)]
        uint SetCellRect(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4);
        /// <summary>
        /// hwnd1 is a 32-bit int, so a caller holding an IntPtr handle has to convert it, for
        /// example with ToInt32. The parameter named GPU shares its name with the GPU method, which
        /// C# permits. All seven arguments are positional.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa5)]
        int VRTD([MarshalAs(UnmanagedType.BStr)] string file_name, int size, int x, int y, int hwnd1, int GPU, int z);
        /// <summary>
        /// Clearness, Fuzzification, Gradient and Gauss at 0xa6 to 0xa9 take no index or argument.
        /// What they act on is chosen inside the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa6)]
        void Clearness();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa7)]
        void Fuzzification();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa8)]
        void Gradient();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xa9)]
        void Gauss();
        /// <summary>
        /// Id 170 is 0xaa. HScroll and VScroll at 0xab take the same two ints, xfn then index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(170)]
        void HScroll(int xfn, int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xab)]
        void VScroll(int xfn, int index);
        /// <summary>
        /// r, g and b are plain ints, so the type allows values outside 0 to 255. index comes last,
        /// after the three colour values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xac)]
        void Mfccolorbutton1(int r, int g, int b, int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xad)]
        void ChangeOrgan(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xae)]
        void CloseShade(bool @checked);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xaf)]
        void ClearAllpoint();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb0)]
        void ClickedInit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb1)]
        void SaveparamBtn(int index);
        /// <summary>
        /// ReadparamBtn returns an int, while SaveparamBtn at 0xb1 with the same index argument
        /// returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb2)]
        int ReadparamBtn(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb3)]
        void Bsling(int index);
        /// <summary>
        /// Id 180 is 0xb4. OnBnClickedBtnRemove1, 2 and 3 take no arguments and sit at consecutive
        /// ids, so only the id separates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(180)]
        void OnBnClickedBtnRemove1();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb5)]
        void OnBnClickedBtnRemove2();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb6)]
        void OnBnClickedBtnRemove3();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb7)]
        void SegmHideSegmPanel();
        /// <summary>
        /// All four handles are declared as 32-bit ints, like hwnd1 in VRTD.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb8)]
        void SegmShowSegmPanel(int hwnd1, int hwnd2, int hwnd3, int hwnd4);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xb9)]
        void OnBnClickedCbCross();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xba)]
        int OnBnClickedBtnSegm();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xbb)]
        void OnLbnDblclkSegmSeed();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xbc)]
        void GetseedStr(int hwnd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xbd)]
        void SetWinSizeOffset(int sizeOffset);
        /// <summary>
        /// Id 190 is 0xbe. The BSTR is passed by reference, so after the call the caller's variable
        /// holds whatever string the control left there. As a ref, it must be assigned first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(190)]
        void segm_CppPassXYZVStringToCSharp([MarshalAs(UnmanagedType.BStr)] ref string xyzvStr);
        /// <summary>
        /// This is the by-value counterpart of the member above. The string only goes to the
        /// control, and nothing the control does returns through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xbf)]
        void segm_CppGetXYZVStringFromCSharp([MarshalAs(UnmanagedType.BStr)] string xyzvStr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xc0)]
        void segm_CheckBoxStatus(int status);
        /// <summary>
        /// The arguments go lower, then upper, the reverse of the order in the member's name.
        /// Callers must follow the parameter order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xc1)]
        void segm_SetUpperAndLowerLimits(int lower, int upper);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xc2)]
        void Save3DPic();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xc3)]
        void SSRebuild();
        /// <summary>
        /// The shape is the same (int, int) into ulong as ExportPrintTemplateAddress2 and
        /// ExportPrintTemplateAddressSZU, so nothing but the id separates the three.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xc4)]
        ulong ExportPrintPreViewImageAddress(int film_width, int film_height);
        /// <summary>
        /// filePath is a ref BSTR, so the value the control writes comes back in the caller's
        /// string variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xc5)]
        void ExportSelectedImageFilePathForPrintPreView([MarshalAs(UnmanagedType.BStr)] ref string filePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xc6)]
        void HideAnnotationText(int status);
        /// <summary>
        /// 0xc7 is 199, the highest id the interface uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0xc7)]
        void SetIndexString([MarshalAs(UnmanagedType.BStr)] string indexStr);
    }
}
