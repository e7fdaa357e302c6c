// Stands in for the VBox image viewer ActiveX control (VBoxClass, CLSID 636A971A-...): the
// _DVBox members that the stand-in does not carry out. They do nothing and return 0, false or
// null. Generated from the declarations in 005_VBoxLib/src/_DVBox.cs, one line per member.
namespace VBoxStandIn
{
    public partial class VBoxStub
    {
        public void Manify(uint index, float scale) { }
        public void MoveImage(uint index, int delta_x, int delta_y) { }
        public void ResetAllCells() { }
        public void Stack(int step) { }
        public void Window(uint index, float width, float center) { }
        public void AddShape(uint index, uint shape_type, int x, int y) { }
        public int GetActiveShapeIndex() { return default(int); }
        public int SetShapeMoving(int cell_index, int shape_index, int is_moving) { return default(int); }
        public int SetShapeSizing(int cell_index, int shape_index, int is_sizing) { return default(int); }
        public void OperateShape(int cell_index, int shape_index, int x, int y, int delta_x, int delta_y) { }
        public void ApplyHqiService(uint cell_index) { }
        public void WindowEx(uint cell_index, float delta_width, float delta_center) { }
        public void NormalizeCells(uint cell_index) { }
        public void CellsAutoFit() { }
        public int SelectShape(int x, int y) { return default(int); }
        public int DeleteShape(uint cell_index, uint shape_index) { return default(int); }
        public int DeleteCellShapes(int cell_index) { return default(int); }
        public int UnifyGt(int cell_index) { return default(int); }
        public int UnifyWindow(int cell_index) { return default(int); }
        public int CellRefresh(int cell_index) { return default(int); }
        public void DRefresh() { }
        public void BogusColor(int cell_index, int bogus_type) { }
        public int SetScaleQuality(int scale_quality) { return default(int); }
        public int GetCellGt(int cell_index, ref float scale_ratio, ref int x_offset, ref int y_offset) { return default(int); }
        public int GetCellWindow(int cell_index, ref float width, ref float center) { return default(int); }
        public int SetCellWindow(int cell_index, float width, float center) { return default(int); }
        public int SetCellGt(int cell_index, float scale_ratio, int x_offset, int y_offset) { return default(int); }
        public int AddImageFromStream(object input_data) { return default(int); }
        public int Rotate(int cell_index, int degree) { return default(int); }
        public int Mirror(int cell_index, int mirror_axis) { return default(int); }
        public int EnableDisplayDicomInfo(int allow_display) { return default(int); }
        public int EnableDisplayMarkObjects(int allow_display) { return default(int); }
        public int SetImageWindow(int image_index, float window_width, float window_center) { return default(int); }
        public int SetPatientChineseName(int image_index, string chinese_name) { return default(int); }
        public int SetPatientChineseSex(int image_index, string chinese_sex) { return default(int); }
        public int AddDisplayStr(int image_index, string any_str, int region) { return default(int); }
        public int SetChineseInstituteName(int image_index, string institute_name) { return default(int); }
        public void SetDcmInfoDisplayFont(int font_height, string font_name) { }
        public int LoadDcmDict(string dict_file_name) { return default(int); }
        public int SetMarkText(int cell_index, int shape_index, string mark_text) { return default(int); }
        public string GetShapeMarkText(int cell_index, int shape_index) { return default(string); }
        public int ActiveShape(int cell_index, int shape_index) { return default(int); }
        public int GetCellShapesCount(int cell_index) { return default(int); }
        public int RestoreCellImageWindow(int cell_index) { return default(int); }
        public object ExportPreformattedImage(int cell_index) { return default(object); }
        public ulong ExportSourceBmpPointer(int cell_index) { return default(ulong); }
        public int SelectImageByPoint(int x, int y) { return default(int); }
        public int SelectImageByCellIndex(int cell_index) { return default(int); }
        public int SelectAllImages() { return default(int); }
        public void DeselectAllImages() { }
        public int SelectedImageCount() { return default(int); }
        public int DeselectImageByCellIndex(int cell_index) { return default(int); }
        public ulong ExportPreformattedImagesAddress() { return default(ulong); }
        public void ClearExportPreformattedImages() { }
        public int SetPatientAge(int image_index, string age_str) { return default(int); }
        public void ROIStatistic(int cell_index) { }
        public void ROIWindow(int cell_index) { }
        public void PartialScale(int cell_index, int x, int y) { }
        public int EnablePartialScale(bool allow_partial_scale) { return default(int); }
        public void SetPartialScaleSize(int cx, int cy, float ratio) { }
        public void AddPartOfImage(int cell_index) { }
        public void ReversShapeColor() { }
        public void ReversCellShapeColor(int cell_index) { }
        public int FetchCenWidCount(int cell_index) { return default(int); }
        public void SwitchCenWid(int cell_index) { }
        public bool GetImageSelectedState(int image_index) { return default(bool); }
        public bool GetCellSelectedState(int cell_index) { return default(bool); }
        public ulong ExportVisualImagesAddress() { return default(ulong); }
        public int SelectVisualImageByPoint(int x, int y) { return default(int); }
        public int SelectAllVisualImages() { return default(int); }
        public void DeselectAllVisualImages() { }
        public ulong ExportVisualImagesStreamAddress() { return default(ulong); }
        public int SelectVisualImageStreamByPoint(int x, int y) { return default(int); }
        public int SelectAllVisualImagesStream() { return default(int); }
        public void DeselectAllVisualIMagesStream() { }
        public int AddImagesFromStreamAddress(ulong stream_address) { return default(int); }
        public void AddImageFromCell(int cell_index) { }
        public void SetMarkTextFontHeight(int cell_index, int shape_index, int font_height) { }
        public void BurnMarkText(int cell_index) { }
        public ulong ExportVBoxImageAddress() { return default(ulong); }
        public int MergeImages(int cell_index, int image_count, int merge_type, string merge_config_str) { return default(int); }
        public void RemoveMerge(int cell_index) { }
        public void FireDropEvent(string param) { }
        public bool RegisterDragDropEvent() { return default(bool); }
        public int SelectVisualImagesInBox() { return default(int); }
        public int SelectVisualImageStreamInBox() { return default(int); }
        public void DeselectVisualImageStreamInBox() { }
        public void DeselectVisualImagesInBox() { }
        public void BurnActiveShape(int cell_index) { }
        public string FetchPrintedImgUids() { return default(string); }
        public int AddImagesFromStreamAddress2(ulong stream_address, string image_uids) { return default(int); }
        public ulong ExportPrintTemplateAddress(int film_width, int film_height, int row, int col) { return default(ulong); }
        public void Arrange2(string foramt_str) { }
        public ulong ExportPrintTemplateAddress2(int film_width, int film_height) { return default(ulong); }
        public void SwitchImage(int cell_index1, int cell_index2) { }
        public void SendMouseUpMessage(uint wParam, uint lParam) { }
        public void PuzzleDibs(int dib_count, int row, int col) { }
        public int MergeImagesNonReverse(int cell_index, int image_count, int merge_type, string merge_config_str) { return default(int); }
        public void DeleteImage(int cell_index) { }
        public void ShowPosition(string file_name) { }
        public void DropViewListImage(string file_name) { }
        public void StackJpg(int index) { }
        public void Savefilename(string jpg_file) { }
        public void GetCellR(int high, int width) { }
        public void DeleteJpg(int index) { }
        public int FiletypeiDentify(string file_name) { return default(int); }
        public void Stacks(int step) { }
        public void JpgDecompress(string filename) { }
        public int setPrintTag(string InStrTag) { return default(int); }
        public ulong ExportPrintTemplateAddressSZU(int film_width, int film_height) { return default(ulong); }
        public int GetSelectShapeType(int x, int y) { return default(int); }
        public void InterCeptImageEx(int cell) { }
        public void SetToSrcDib(int cellindex) { }
        public void GetDispRect(int cell_index, ref int top, ref int left, ref int bottom, ref int right) { }
        public void GetSrcCenter(int index_cell, ref int centerX, ref int centerY) { }
        public void PuzzleDibsEX(string foramt_str) { }
        public int SetWindowByIndex(int index, float window_width, float window_center) { return default(int); }
        public bool GetLoadstat() { return default(bool); }
        public bool SetLoadstat(bool print_stat) { return default(bool); }
        public int GetSelecttimes() { return default(int); }
        public void FindPreAndNextFilename(int serial) { }
        public void StackSerial(int serial_no) { }
        public int SerialJudge(int cell) { return default(int); }
        public void SerialNumRedraw(int cell) { }
        public int AddSerial(string file_name) { return default(int); }
        public int VRT(string file_name) { return default(int); }
        public int MIP(string file_name) { return default(int); }
        public int GPU(string file_name) { return default(int); }
        public int MPR(string file_name) { return default(int); }
        public int TihuiLeft(string file_name) { return default(int); }
        public int TihuiRight(string file_name) { return default(int); }
        public int OpenSerial(string file_name) { return default(int); }
        public void ClearCell() { }
        public int Tool(string file_name) { return default(int); }
        public int VRTGPU(string file_name) { return default(int); }
        public uint SetCellRect(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4) { return default(uint); }
        public int VRTD(string file_name, int size, int x, int y, int hwnd1, int GPU, int z) { return default(int); }
        public void Clearness() { }
        public void Fuzzification() { }
        public void Gradient() { }
        public void Gauss() { }
        public void HScroll(int xfn, int index) { }
        public void VScroll(int xfn, int index) { }
        public void Mfccolorbutton1(int r, int g, int b, int index) { }
        public void ChangeOrgan(int index) { }
        public void CloseShade(bool @checked) { }
        public void ClearAllpoint() { }
        public void ClickedInit() { }
        public void SaveparamBtn(int index) { }
        public int ReadparamBtn(int index) { return default(int); }
        public void Bsling(int index) { }
        public void OnBnClickedBtnRemove1() { }
        public void OnBnClickedBtnRemove2() { }
        public void OnBnClickedBtnRemove3() { }
        public void SegmHideSegmPanel() { }
        public void SegmShowSegmPanel(int hwnd1, int hwnd2, int hwnd3, int hwnd4) { }
        public void OnBnClickedCbCross() { }
        public int OnBnClickedBtnSegm() { return default(int); }
        public void OnLbnDblclkSegmSeed() { }
        public void GetseedStr(int hwnd) { }
        public void SetWinSizeOffset(int sizeOffset) { }
        public void segm_CppPassXYZVStringToCSharp(ref string xyzvStr) { }
        public void segm_CppGetXYZVStringFromCSharp(string xyzvStr) { }
        public void segm_CheckBoxStatus(int status) { }
        public void segm_SetUpperAndLowerLimits(int lower, int upper) { }
        public void Save3DPic() { }
        public void SSRebuild() { }
        public ulong ExportPrintPreViewImageAddress(int film_width, int film_height) { return default(ulong); }
        public void ExportSelectedImageFilePathForPrintPreView(ref string filePath) { }
        public void HideAnnotationText(int status) { }
        public void SetIndexString(string indexStr) { }
    }
}
