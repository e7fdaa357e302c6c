/*
 * Wraps a native ActiveX control as a managed class. Constructing it creates the COM object
 * registered under the class GUID, and each member shown is an extern stub that the runtime
 * forwards to that object, matched by dispatch ID. No member has a managed body, so nothing here
 * checks arguments, keeps state or enforces an order of calls; all state lives in the native
 * object. Callers pass cell, shape and image positions as plain integers, some signed and some
 * unsigned, and get back int, uint, bool, string, VARIANT or 64-bit results. Events arrive through
 * the _DVBoxEvents source interface and surface as the managed events of _DVBoxEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VBoxLib
{
	/// <summary>
	/// ComImport with this Guid makes `new VBoxClass()` create the native object by CLSID instead
	/// of running a managed constructor. ClassInterfaceType.None stops the runtime from generating
	/// a class interface, so COM sees only the listed interfaces. The ComSourceInterfaces string is
	/// a null-separated list of outgoing interface names closed by a double null. The runtime uses
	/// that list to connect handlers added to _DVBoxEvents_Event to the control's connection point.
	/// FCanCreate and FControl mark the type library entry as creatable and as a control.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("VBoxLib._DVBoxEvents\0\0")]
	[Guid("636A971A-324F-4D30-A5AB-C24CE2CE87C6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComImport]
	public class VBoxClass : _DVBox, VBox, _DVBoxEvents_Event
	{
		/// <summary>
		/// -552 is the standard OLE dispatch ID for an About box, so a container that looks the
		/// member up by that ID reaches this method.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void AboutBox();

		/// <summary>
		/// PreserveSig, which is repeated on each member, makes the runtime hand back the native
		/// result as declared instead of turning a failing HRESULT into an exception. With a void
		/// signature such as this one, the caller therefore has no return value from which to learn
		/// of failure. Both counts are uint, so a negative int cast to them wraps rather than
		/// failing in managed code: (uint)-1 arrives as 4294967295.
		/// </summary>
		[DispId(1)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Arrange(uint row_count, uint col_count);

		/// <summary>
		/// The marshaller allocates a BSTR for the call and frees it afterwards. A BSTR is a
		/// length-prefixed UTF-16 buffer; for "abc" the prefix holds 6, the byte count of its three
		/// characters. The int result is the native return value unchanged.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern int AddImageFromFile([MarshalAs(UnmanagedType.BStr)] string file_name);

		/// <summary>
		/// No arguments and no result, so the call's effect can only be seen through later queries
		/// such as GetImageCount or GetCellCount.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void ClearData();

		/// <summary>
		/// index is unsigned, while GetActiveCellIndex returns int, so a value taken from it must
		/// be cast before it is passed here. A cast of -1 yields 4294967295, which reaches the
		/// native side as a very large index instead of raising an error in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		[PreserveSig]
		public virtual extern void Manify(uint index, float scale);

		/// <summary>
		/// The deltas are signed, so negative values pass through unchanged. Only index goes
		/// through the unsigned conversion described for Manify.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		public virtual extern void MoveImage(uint index, int delta_x, int delta_y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(6)]
		public virtual extern void ResetAllCells();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		[PreserveSig]
		public virtual extern void Stack(int step);

		/// <summary>
		/// width and center are 32-bit floats passed by value. Compare WindowEx, which takes deltas
		/// under the same parameter layout, and SetCellWindow, which takes a signed index and
		/// returns an int.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		public virtual extern void Window(uint index, float width, float center);

		/// <summary>
		/// A point is passed as two signed ints and the native int comes back untouched; the
		/// managed side gives that number no meaning of its own.
		/// </summary>
		[DispId(9)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SelectCell(int x, int y);

		/// <summary>
		/// shape_type is a bare uint with no managed enumeration, so the caller must supply the
		/// numeric codes the native side expects.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void AddShape(uint index, uint shape_type, int x, int y);

		/// <summary>
		/// Returns int while members such as Manify, Window and AddShape take uint. Converting the
		/// result for those members needs a cast, and that cast wraps negative values as shown at
		/// Manify.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int GetActiveCellIndex();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(12)]
		public virtual extern int GetActiveShapeIndex();

		/// <summary>
		/// is_moving is an int flag, not a bool, so it travels as a plain 4-byte integer and the
		/// caller chooses the values. SetShapeSizing below has the same shape.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		public virtual extern int SetShapeMoving(int cell_index, int shape_index, int is_moving);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		public virtual extern int SetShapeSizing(int cell_index, int shape_index, int is_sizing);

		/// <summary>
		/// All six ints go by value and no result comes back, so the caller cannot learn from this
		/// call whether cell_index and shape_index matched anything.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		[PreserveSig]
		public virtual extern void OperateShape(int cell_index, int shape_index, int x, int y, int delta_x, int delta_y);

		[PreserveSig]
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ApplyHqiService(uint cell_index);

		/// <summary>
		/// The file name crosses as a BSTR, as in AddImageFromFile. Void with PreserveSig means a
		/// missing or unreadable file cannot be reported through this signature.
		/// </summary>
		[PreserveSig]
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitControl([MarshalAs(UnmanagedType.BStr)] string config_file_name);

		/// <summary>
		/// Same parameter layout as Window, but the floats are named as deltas.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void WindowEx(uint cell_index, float delta_width, float delta_center);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(19)]
		public virtual extern void NormalizeCells(uint cell_index);

		[DispId(20)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddDibFile([MarshalAs(UnmanagedType.BStr)] string dib_file);

		/// <summary>
		/// GetImageCount and GetCellCount return uint. Comparing either with an int index needs an
		/// explicit conversion; for example, a count of 0 minus 1 computed in uint becomes
		/// 4294967295, not -1.
		/// </summary>
		[DispId(21)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern uint GetImageCount();

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(22)]
		public virtual extern uint GetCellCount();

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void CellsAutoFit();

		[PreserveSig]
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SelectShape(int x, int y);

		/// <summary>
		/// DeleteShape takes both indices as uint, while DeleteCellShapes just below takes an int
		/// cell_index. The same cell position may need casting in one call and not in the other.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int DeleteShape(uint cell_index, uint shape_index);

		[PreserveSig]
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int DeleteCellShapes(int cell_index);

		/// <summary>
		/// UnifyGt and UnifyWindow each take one signed cell index and return the native int
		/// unchanged.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int UnifyGt(int cell_index);

		[DispId(28)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int UnifyWindow(int cell_index);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int CellRefresh(int cell_index);

		/// <summary>
		/// Takes no arguments and returns nothing.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		public virtual extern void DRefresh();

		[DispId(31)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BogusColor(int cell_index, int bogus_type);

		/// <summary>
		/// scale_quality is a raw int with no managed enumeration; the int result is passed through
		/// as returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(32)]
		[PreserveSig]
		public virtual extern int SetScaleQuality(int scale_quality);

		/// <summary>
		/// Each ref parameter is passed as a pointer to the caller's variable, so C# requires the
		/// variable to be assigned before the call. Whatever the native side writes there replaces
		/// it on return. The int result is a separate value from those three outputs.
		/// </summary>
		[PreserveSig]
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetCellGt(int cell_index, ref float scale_ratio, ref int x_offset, ref int y_offset);

		/// <summary>
		/// Same ref pattern as GetCellGt, for two floats. SetCellWindow below takes the same pair
		/// by value.
		/// </summary>
		[DispId(34)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetCellWindow(int cell_index, ref float width, ref float center);

		[DispId(35)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SetCellWindow(int cell_index, float width, float center);

		/// <summary>
		/// The by-value counterpart of GetCellGt, with the same three values in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(36)]
		public virtual extern int SetCellGt(int cell_index, float scale_ratio, int x_offset, int y_offset);

		/// <summary>
		/// UnmanagedType.Struct marshals the object as a VARIANT. The argument must be of a type
		/// interop can convert; for example, a byte array becomes a SAFEARRAY inside the VARIANT.
		/// An object that cannot be converted raises an exception before the native call is made.
		/// </summary>
		[DispId(37)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddImageFromStream([MarshalAs(UnmanagedType.Struct)] object input_data);

		/// <summary>
		/// degree is a plain int and no range is enforced on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(38)]
		public virtual extern int Rotate(int cell_index, int degree);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(39)]
		public virtual extern int Mirror(int cell_index, int mirror_axis);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(40)]
		public virtual extern int EnableDisplayDicomInfo(int allow_display);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(41)]
		public virtual extern int EnableDisplayMarkObjects(int allow_display);

		[DispId(42)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetImageIndexOfCell(int cell_index);

		/// <summary>
		/// Takes an image_index rather than a cell_index. GetImageIndexOfCell above returns an int
		/// that can be passed here without conversion.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int SetImageWindow(int image_index, float window_width, float window_center);

		/// <summary>
		/// Each of these string setters sends a BSTR together with a signed image index and returns
		/// the native int unchanged.
		/// </summary>
		[DispId(44)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SetPatientChineseName(int image_index, [MarshalAs(UnmanagedType.BStr)] string chinese_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(45)]
		public virtual extern int SetPatientChineseSex(int image_index, [MarshalAs(UnmanagedType.BStr)] string chinese_sex);

		[PreserveSig]
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddDisplayStr(int image_index, [MarshalAs(UnmanagedType.BStr)] string any_str, int region);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(47)]
		public virtual extern int SetChineseInstituteName(int image_index, [MarshalAs(UnmanagedType.BStr)] string institute_name);

		/// <summary>
		/// Void with a BSTR font name; nothing checks font_height for sign or range before the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(48)]
		[PreserveSig]
		public virtual extern void SetDcmInfoDisplayFont(int font_height, [MarshalAs(UnmanagedType.BStr)] string font_name);

		[DispId(49)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int LoadDcmDict([MarshalAs(UnmanagedType.BStr)] string dict_file_name);

		[DispId(50)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SetMarkText(int cell_index, int shape_index, [MarshalAs(UnmanagedType.BStr)] string mark_text);

		/// <summary>
		/// The returned VARIANT is converted to a managed object. Its static type is object, so
		/// callers must test or cast its runtime type before use.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[PreserveSig]
		public virtual extern object ExportBmp(int cell_index);

		/// <summary>
		/// The returned BSTR is converted to a managed string and the native buffer is released by
		/// the marshaller. A null BSTR comes back as null.
		/// </summary>
		[PreserveSig]
		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetShapeMarkText(int cell_index, int shape_index);

		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int ActiveShape(int cell_index, int shape_index);

		[DispId(54)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetCellShapesCount(int cell_index);

		[DispId(55)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int RestoreCellImageWindow(int cell_index);

		/// <summary>
		/// Returns a VARIANT like ExportBmp, so the same runtime type checks apply.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(56)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ExportPreformattedImage(int cell_index);

		/// <summary>
		/// Returns a raw 64-bit number. The runtime treats it as an integer, not a pointer, so any
		/// memory it may refer to is neither pinned, tracked nor released by managed code.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(57)]
		public virtual extern ulong ExportSourceBmpPointer(int cell_index);

		[DispId(58)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SelectImageByPoint(int x, int y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(59)]
		public virtual extern int SelectImageByCellIndex(int cell_index);

		/// <summary>
		/// SelectAllImages returns the native int, while DeselectAllImages just below is void. Only
		/// the select direction gives the caller a result.
		/// </summary>
		[PreserveSig]
		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SelectAllImages();

		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void DeselectAllImages();

		/// <summary>
		/// Returns an int count with no arguments, which suits a quick check after the select and
		/// deselect calls around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(62)]
		[PreserveSig]
		public virtual extern int SelectedImageCount();

		[DispId(63)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int DeselectImageByCellIndex(int cell_index);

		/// <summary>
		/// Another 64-bit integer result, with the same caveat as ExportSourceBmpPointer: managed
		/// code does not own or free anything it may designate.
		/// </summary>
		[DispId(64)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ulong ExportPreformattedImagesAddress();

		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void ClearExportPreformattedImages();

		[PreserveSig]
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SetPatientAge(int image_index, [MarshalAs(UnmanagedType.BStr)] string age_str);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(67)]
		public virtual extern void ROIStatistic(int cell_index);

		[DispId(68)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void ROIWindow(int cell_index);

		[DispId(69)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PartialScale(int cell_index, int x, int y);

		/// <summary>
		/// With no MarshalAs, interop marshals a bool on a COM method as VARIANT_BOOL, where true
		/// is -1 and false is 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(70)]
		[PreserveSig]
		public virtual extern int EnablePartialScale(bool allow_partial_scale);

		[DispId(71)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetPartialScaleSize(int cx, int cy, float ratio);

		[DispId(72)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void AddPartOfImage(int cell_index);

		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void ReversShapeColor();

		[PreserveSig]
		[DispId(74)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ReversCellShapeColor(int cell_index);

		/// <summary>
		/// Returns the native int for a signed cell index; SwitchCenWid below takes the same index
		/// and returns nothing.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(75)]
		public virtual extern int FetchCenWidCount(int cell_index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(76)]
		public virtual extern void SwitchCenWid(int cell_index);

		/// <summary>
		/// The bool result is read back as a VARIANT_BOOL. Any nonzero native value becomes true,
		/// and only 0 becomes false.
		/// </summary>
		[DispId(77)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool GetImageSelectedState(int image_index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(78)]
		[PreserveSig]
		public virtual extern bool GetCellSelectedState(int cell_index);

		/// <summary>
		/// Like the other ulong members, this is a bare 64-bit number with no ownership attached on
		/// the managed side.
		/// </summary>
		[PreserveSig]
		[DispId(82)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ulong ExportVisualImagesAddress();

		[DispId(83)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int SelectVisualImageByPoint(int x, int y);

		[DispId(84)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SelectAllVisualImages();

		[DispId(85)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void DeselectAllVisualImages();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(86)]
		public virtual extern ulong ExportVisualImagesStreamAddress();

		[DispId(87)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int SelectVisualImageStreamByPoint(int x, int y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(88)]
		public virtual extern int SelectAllVisualImagesStream();

		[DispId(89)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void DeselectAllVisualIMagesStream();

		/// <summary>
		/// Takes a 64-bit number, so a value from one of the ulong-returning members can be passed
		/// back without conversion. The runtime does not check that the value is meaningful.
		/// </summary>
		[DispId(90)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddImagesFromStreamAddress(ulong stream_address);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(91)]
		public virtual extern void AddImageFromCell(int cell_index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(92)]
		public virtual extern void SetMarkTextFontHeight(int cell_index, int shape_index, int font_height);

		[DispId(93)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void BurnMarkText(int cell_index);

		[DispId(94)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern ulong ExportVBoxImageAddress();

		/// <summary>
		/// Takes four inputs: two counts or codes as ints, merge_type as a raw int code, and a
		/// configuration string as a BSTR. MergeImagesNonReverse has an identical signature under a
		/// different dispatch ID.
		/// </summary>
		[DispId(95)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int MergeImages(int cell_index, int image_count, int merge_type, [MarshalAs(UnmanagedType.BStr)] string merge_config_str);

		[DispId(96)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoveMerge(int cell_index);

		[DispId(97)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void FireDropEvent([MarshalAs(UnmanagedType.BStr)] string param);

		/// <summary>
		/// Returns a VARIANT_BOOL converted to bool, so a nonzero native result reads as true.
		/// </summary>
		[DispId(98)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool RegisterDragDropEvent();

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(99)]
		public virtual extern int SelectVisualImagesInBox();

		[DispId(100)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SelectVisualImageStreamInBox();

		[DispId(101)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeselectVisualImageStreamInBox();

		[DispId(102)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeselectVisualImagesInBox();

		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void BurnActiveShape(int cell_index);

		/// <summary>
		/// Returns a BSTR converted to a managed string, as with GetShapeMarkText.
		/// </summary>
		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FetchPrintedImgUids();

		[PreserveSig]
		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddImagesFromStreamAddress2(ulong stream_address, [MarshalAs(UnmanagedType.BStr)] string image_uids);

		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern ulong ExportPrintTemplateAddress(int film_width, int film_height, int row, int col);

		/// <summary>
		/// The layout is given as a single BSTR rather than as the two uint counts that Arrange
		/// takes. PuzzleDibsEX follows the same string pattern.
		/// </summary>
		[DispId(108)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Arrange2([MarshalAs(UnmanagedType.BStr)] string foramt_str);

		[DispId(109)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern ulong ExportPrintTemplateAddress2(int film_width, int film_height);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(110)]
		[PreserveSig]
		public virtual extern void SwitchImage(int cell_index1, int cell_index2);

		/// <summary>
		/// Both values are 32-bit uint, so anything wider must be narrowed by the caller before the
		/// call.
		/// </summary>
		[PreserveSig]
		[DispId(111)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SendMouseUpMessage(uint wParam, uint lParam);

		[DispId(112)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void PuzzleDibs(int dib_count, int row, int col);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(113)]
		public virtual extern int MergeImagesNonReverse(int cell_index, int image_count, int merge_type, [MarshalAs(UnmanagedType.BStr)] string merge_config_str);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(114)]
		[PreserveSig]
		public virtual extern void DeleteImage(int cell_index);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(115)]
		public virtual extern void ShowPosition([MarshalAs(UnmanagedType.BStr)] string file_name);

		[DispId(116)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void DropViewListImage([MarshalAs(UnmanagedType.BStr)] string file_name);

		/// <summary>
		/// AddJpgFile and AddPngFile send BSTRs, while Savefilename and several members below use
		/// LPWStr.
		/// </summary>
		[DispId(126)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddJpgFile([MarshalAs(UnmanagedType.BStr)] string dib_file);

		[DispId(127)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void StackJpg(int index);

		/// <summary>
		/// LPWStr sends a null-terminated UTF-16 pointer with no length prefix, and the native side
		/// finds the end at the terminating zero. A string with an embedded null character is
		/// therefore cut at that character, which a BSTR would carry whole.
		/// </summary>
		[PreserveSig]
		[DispId(128)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Savefilename([MarshalAs(UnmanagedType.LPWStr)] string jpg_file);

		[DispId(129)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetCellR(int high, int width);

		[DispId(130)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteJpg(int index);

		/// <summary>
		/// LPWStr input, as in Savefilename, and the native int is returned as is.
		/// </summary>
		[PreserveSig]
		[DispId(131)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int FiletypeiDentify([MarshalAs(UnmanagedType.LPWStr)] string file_name);

		[DispId(132)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Stacks(int step);

		[PreserveSig]
		[DispId(133)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AddPngFile([MarshalAs(UnmanagedType.BStr)] string png_file);

		[PreserveSig]
		[DispId(134)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void JpgDecompress([MarshalAs(UnmanagedType.LPWStr)] string filename);

		[PreserveSig]
		[DispId(135)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int setPrintTag([MarshalAs(UnmanagedType.BStr)] string InStrTag);

		[DispId(136)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ulong ExportPrintTemplateAddressSZU(int film_width, int film_height);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(137)]
		public virtual extern int GetSelectShapeType(int x, int y);

		[DispId(139)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InterCeptImageEx(int cell);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(140)]
		[PreserveSig]
		public virtual extern void SetToSrcDib(int cellindex);

		/// <summary>
		/// Four ref ints in the order top, left, bottom, right. Each must be assigned before the
		/// call and is overwritten by what the native side writes; the method itself returns
		/// nothing.
		/// </summary>
		[DispId(141)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetDispRect(int cell_index, ref int top, ref int left, ref int bottom, ref int right);

		/// <summary>
		/// Two ref outputs, with the same rules as GetDispRect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(142)]
		public virtual extern void GetSrcCenter(int index_cell, ref int centerX, ref int centerY);

		[DispId(143)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void PuzzleDibsEX([MarshalAs(UnmanagedType.BStr)] string foramt_str);

		[DispId(144)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ExportBmpEX([MarshalAs(UnmanagedType.BStr)] string flieName, int index);

		/// <summary>
		/// Same parameter types as SetImageWindow, with the index named plainly.
		/// </summary>
		[DispId(145)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SetWindowByIndex(int index, float window_width, float window_center);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(146)]
		public virtual extern bool GetLoadstat();

		/// <summary>
		/// bool goes in and comes out as VARIANT_BOOL; -1 is sent for true, and any nonzero value
		/// returned reads as true.
		/// </summary>
		[DispId(147)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool SetLoadstat(bool print_stat);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(148)]
		public virtual extern int GetSelecttimes();

		[DispId(149)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void FindPreAndNextFilename(int serial);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(150)]
		public virtual extern void StackSerial(int serial_no);

		[DispId(151)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int SerialJudge(int cell);

		[PreserveSig]
		[DispId(152)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SerialNumRedraw(int cell);

		/// <summary>
		/// LPWStr input like Savefilename; the other file-name members around it use BSTR.
		/// </summary>
		[DispId(153)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int AddSerial([MarshalAs(UnmanagedType.LPWStr)] string file_name);

		[DispId(154)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int VRT([MarshalAs(UnmanagedType.BStr)] string file_name);

		[DispId(155)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int MIP([MarshalAs(UnmanagedType.BStr)] string file_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(156)]
		public virtual extern int GPU([MarshalAs(UnmanagedType.BStr)] string file_name);

		[DispId(157)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int MPR([MarshalAs(UnmanagedType.BStr)] string file_name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(158)]
		[PreserveSig]
		public virtual extern int TihuiLeft([MarshalAs(UnmanagedType.BStr)] string file_name);

		[PreserveSig]
		[DispId(159)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int TihuiRight([MarshalAs(UnmanagedType.BStr)] string file_name);

		[PreserveSig]
		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int OpenSerial([MarshalAs(UnmanagedType.BStr)] string file_name);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(161)]
		public virtual extern void ClearCell();

		[DispId(162)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern int Tool([MarshalAs(UnmanagedType.BStr)] string file_name);

		[PreserveSig]
		[DispId(163)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int VRTGPU([MarshalAs(UnmanagedType.BStr)] string file_name);

		/// <summary>
		/// Eight signed ints make up four x,y pairs in argument order. The result is a uint passed
		/// through unchanged.
		/// </summary>
		[DispId(164)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern uint SetCellRect(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4);

		/// <summary>
		/// hwnd1 is declared int. A handle held as IntPtr must be narrowed with ToInt32, which
		/// throws OverflowException on a 64-bit process when the value does not fit in 32 bits. The
		/// parameter named GPU is distinct from the GPU method.
		/// </summary>
		[DispId(165)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int VRTD([MarshalAs(UnmanagedType.BStr)] string file_name, int size, int x, int y, int hwnd1, int GPU, int z);

		[DispId(166)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void Clearness();

		[DispId(167)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void Fuzzification();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(168)]
		[PreserveSig]
		public virtual extern void Gradient();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(169)]
		public virtual extern void Gauss();

		/// <summary>
		/// HScroll and VScroll share a signature of two raw ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(170)]
		[PreserveSig]
		public virtual extern void HScroll(int xfn, int index);

		[DispId(171)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void VScroll(int xfn, int index);

		/// <summary>
		/// The colour channels go as three separate ints; nothing limits them to any range before
		/// the call.
		/// </summary>
		[DispId(172)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void Mfccolorbutton1(int r, int g, int b, int index);

		[DispId(173)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ChangeOrgan(int index);

		/// <summary>
		/// The @ prefix lets the C# keyword checked serve as the parameter name. The bool travels
		/// as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(174)]
		[PreserveSig]
		public virtual extern void CloseShade(bool @checked);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(175)]
		public virtual extern void ClearAllpoint();

		[DispId(176)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void ClickedInit();

		[DispId(177)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveparamBtn(int index);

		/// <summary>
		/// Returns the native int, unlike SaveparamBtn above, which takes the same index and
		/// returns nothing.
		/// </summary>
		[DispId(178)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int ReadparamBtn(int index);

		[DispId(179)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void Bsling(int index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(180)]
		[PreserveSig]
		public virtual extern void OnBnClickedBtnRemove1();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(181)]
		[PreserveSig]
		public virtual extern void OnBnClickedBtnRemove2();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(182)]
		public virtual extern void OnBnClickedBtnRemove3();

		[DispId(183)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SegmHideSegmPanel();

		/// <summary>
		/// All four parameters are declared int, so the IntPtr narrowing described for VRTD applies
		/// to each of them.
		/// </summary>
		[DispId(184)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SegmShowSegmPanel(int hwnd1, int hwnd2, int hwnd3, int hwnd4);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(185)]
		[PreserveSig]
		public virtual extern void OnBnClickedCbCross();

		/// <summary>
		/// This is the only member in the OnBnClicked group that returns a value; the others are
		/// void.
		/// </summary>
		[PreserveSig]
		[DispId(186)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int OnBnClickedBtnSegm();

		[DispId(187)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OnLbnDblclkSegmSeed();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(188)]
		public virtual extern void GetseedStr(int hwnd);

		[DispId(189)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetWinSizeOffset(int sizeOffset);

		/// <summary>
		/// A ref string with BStr passes a pointer to a BSTR. The current value goes in, the native
		/// side may replace it, and on return the marshaller turns the BSTR found there into a new
		/// managed string assigned to xyzvStr.
		/// </summary>
		[DispId(190)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void segm_CppPassXYZVStringToCSharp([MarshalAs(UnmanagedType.BStr)] ref string xyzvStr);

		/// <summary>
		/// The by-value counterpart of the member above: the string goes in as a BSTR and no change
		/// comes back.
		/// </summary>
		[DispId(191)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void segm_CppGetXYZVStringFromCSharp([MarshalAs(UnmanagedType.BStr)] string xyzvStr);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(192)]
		public virtual extern void segm_CheckBoxStatus(int status);

		/// <summary>
		/// The limits are passed as lower then upper. The managed side does not check that lower is
		/// no greater than upper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		[DispId(193)]
		public virtual extern void segm_SetUpperAndLowerLimits(int lower, int upper);

		[DispId(194)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void Save3DPic();

		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(195)]
		public virtual extern void SSRebuild();

		/// <summary>
		/// Takes the same two film dimensions as ExportPrintTemplateAddress2. It returns a bare
		/// 64-bit number that managed code does not own.
		/// </summary>
		[DispId(196)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ulong ExportPrintPreViewImageAddress(int film_width, int film_height);

		/// <summary>
		/// The same ref BSTR mechanism as segm_CppPassXYZVStringToCSharp, so filePath holds the
		/// native side's string after the call.
		/// </summary>
		[DispId(197)]
		[PreserveSig]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ExportSelectedImageFilePathForPrintPreView([MarshalAs(UnmanagedType.BStr)] ref string filePath);

		[DispId(198)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[PreserveSig]
		public virtual extern void HideAnnotationText(int status);

		/// <summary>
		/// A single BSTR goes in and nothing comes back, so this call has no way to report failure.
		/// </summary>
		[PreserveSig]
		[DispId(199)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetIndexString([MarshalAs(UnmanagedType.BStr)] string indexStr);
	}
}
