// Stand-in for the camera control: the members of IMedleyUcam that neither program reaches.
using System;
using MEDLEYUCAMLib;

namespace MedleyUcam
{
    public partial class MedleyUcamControl
    {
        /// <summary>
        /// Every member here throws NotImplementedException in this stub, whereas the real control
        /// carries out each call. A call to any of these members through IMedleyUcam therefore
        /// fails at once.
        /// </summary>
        void IMedleyUcam.let_Font(stdole.IFontDisp pFont) { throw new NotImplementedException(); }
        short IMedleyUcam.Grab() { throw new NotImplementedException(); }
        void IMedleyUcam.AboutBox() { throw new NotImplementedException(); }
        void IMedleyUcam.let_OverlayFont(stdole.IFontDisp pFont) { throw new NotImplementedException(); }
        float IMedleyUcam.GetExposureTimeMin() { throw new NotImplementedException(); }
        float IMedleyUcam.GetExposureTimeMax() { throw new NotImplementedException(); }
        float IMedleyUcam.GetGainMin() { throw new NotImplementedException(); }
        float IMedleyUcam.GetGainMax() { throw new NotImplementedException(); }
        float IMedleyUcam.GetBlackLevelMin() { throw new NotImplementedException(); }
        float IMedleyUcam.GetBlackLevelMax() { throw new NotImplementedException(); }
        float IMedleyUcam.GetBalanceRatioMin() { throw new NotImplementedException(); }
        float IMedleyUcam.GetBalanceRatioMax() { throw new NotImplementedException(); }
        float IMedleyUcam.GetGammaMin() { throw new NotImplementedException(); }
        float IMedleyUcam.GetGammaMax() { throw new NotImplementedException(); }
        float IMedleyUcam.GetAcquisitionFrameRateMin() { throw new NotImplementedException(); }
        float IMedleyUcam.GetAcquisitionFrameRateMax() { throw new NotImplementedException(); }
        float IMedleyUcam.GetTriggerDelayMin() { throw new NotImplementedException(); }
        float IMedleyUcam.GetTriggerDelayMax() { throw new NotImplementedException(); }
        float IMedleyUcam.GetFeature(string name) { throw new NotImplementedException(); }
        float IMedleyUcam.GetFeatureMin(string name) { throw new NotImplementedException(); }
        float IMedleyUcam.GetFeatureMax(string name) { throw new NotImplementedException(); }
        object IMedleyUcam.GetCategoryList() { throw new NotImplementedException(); }
        string IMedleyUcam.GetFeatureAccess(string name) { throw new NotImplementedException(); }
        string IMedleyUcam.GetFeatureTip(string name) { throw new NotImplementedException(); }
        string IMedleyUcam.GetFeatureDescription(string name) { throw new NotImplementedException(); }
        object IMedleyUcam.GetFeatureDependents(string name) { throw new NotImplementedException(); }
        void IMedleyUcam.SetFeatureTree(int handler, short visibility) { throw new NotImplementedException(); }
        int IMedleyUcam.GetFeatureIncrement(string name) { throw new NotImplementedException(); }
        float IMedleyUcam.GetFPS() { throw new NotImplementedException(); }
        float IMedleyUcam.GetFPSAcquired() { throw new NotImplementedException(); }
        double IMedleyUcam.GetTimestamp() { throw new NotImplementedException(); }
        string IMedleyUcam.GetFeatureRepresentation(string name) { throw new NotImplementedException(); }
        int IMedleyUcam.GetFeatureInt(string name) { throw new NotImplementedException(); }
        void IMedleyUcam.SetFeature64(string name, double value) { throw new NotImplementedException(); }
        object IMedleyUcam.GetChunkPointer(string name) { throw new NotImplementedException(); }
        int IMedleyUcam.GetChunkSize(string name) { throw new NotImplementedException(); }
        object IMedleyUcam.GetFeatureArray(string name, short ElementSize) { throw new NotImplementedException(); }
        void IMedleyUcam.SetFeatureArray(string name, short ElementSize, object Val) { throw new NotImplementedException(); }
        int IMedleyUcam.GetBlockId() { throw new NotImplementedException(); }
        void IMedleyUcam.WriteFile(string FileName, int Offset, int Length, object Data) { throw new NotImplementedException(); }
        object IMedleyUcam.ReadFile(string FileName, int Offset, int Length) { throw new NotImplementedException(); }
        int IMedleyUcam.GetFileSize(string FileName) { throw new NotImplementedException(); }
        string IMedleyUcam.GetFileAccessMode(string FileName) { throw new NotImplementedException(); }
        object IMedleyUcam.GetFileList() { throw new NotImplementedException(); }
        float IMedleyUcam.GetFileTransferProgress() { throw new NotImplementedException(); }
        void IMedleyUcam.SetLensDistortion(float Alpha, float Beta, bool Bilinear) { throw new NotImplementedException(); }
        string IMedleyUcam.GetBarcode(short type) { throw new NotImplementedException(); }
        void IMedleyUcam.ReadBlock(int Offset, object Buffer, int nBytes) { throw new NotImplementedException(); }
        void IMedleyUcam.WriteBlock(int Offset, object Buffer, int nBytes) { throw new NotImplementedException(); }
        object IMedleyUcam.GetRawData(bool isPointer) { throw new NotImplementedException(); }
        object IMedleyUcam.GetImageWindow(short x, short y, short sx, short sy) { throw new NotImplementedException(); }
        int IMedleyUcam.GetPixel(short x, short y) { throw new NotImplementedException(); }
        object IMedleyUcam.GetRGBPixel(short x, short y) { throw new NotImplementedException(); }
        object IMedleyUcam.GetImageLine(short y) { throw new NotImplementedException(); }
        object IMedleyUcam.GetComponentLine(short y, short component) { throw new NotImplementedException(); }
        object IMedleyUcam.GetImageData() { throw new NotImplementedException(); }
        object IMedleyUcam.GetComponentData(short component) { throw new NotImplementedException(); }
        void IMedleyUcam.SaveImage(string filepath, int compression) { throw new NotImplementedException(); }
        void IMedleyUcam.SoftTrigger() { throw new NotImplementedException(); }
        int IMedleyUcam.GetWidth() { throw new NotImplementedException(); }
        int IMedleyUcam.GetHeight() { throw new NotImplementedException(); }
        int IMedleyUcam.ReadRegister(int address) { throw new NotImplementedException(); }
        void IMedleyUcam.WriteRegister(int address, int Val) { throw new NotImplementedException(); }
        object IMedleyUcam.GetCameraList() { throw new NotImplementedException(); }
        object IMedleyUcam.GetFormatList() { throw new NotImplementedException(); }
        void IMedleyUcam.StartCapture(string filepath, float timelapse, float playrate) { throw new NotImplementedException(); }
        void IMedleyUcam.StopCapture() { throw new NotImplementedException(); }
        void IMedleyUcam.ShowCompressionDlg() { throw new NotImplementedException(); }
        object IMedleyUcam.GetCodecList() { throw new NotImplementedException(); }
        void IMedleyUcam.SetCodec(string name) { throw new NotImplementedException(); }
        void IMedleyUcam.ShowCodecDlg() { throw new NotImplementedException(); }
        string IMedleyUcam.GetCodec() { throw new NotImplementedException(); }
        object IMedleyUcam.GetDIB() { throw new NotImplementedException(); }
        void IMedleyUcam.SetImageWindow(short x, short y, object value) { throw new NotImplementedException(); }
        stdole.IPictureDisp IMedleyUcam.GetPicture() { throw new NotImplementedException(); }
        void IMedleyUcam.OverlayEllipse(short StartX, short StartY, short EndX, short EndY, short Width) { throw new NotImplementedException(); }
        void IMedleyUcam.OverlayLine(short StartX, short StartY, short EndX, short EndY, short Width) { throw new NotImplementedException(); }
        void IMedleyUcam.OverlayText(short x, short y, string str) { throw new NotImplementedException(); }
        void IMedleyUcam.OverlayPixel(short x, short y) { throw new NotImplementedException(); }
        IntPtr IMedleyUcam.GetItemList(int item, out int count) { throw new NotImplementedException(); }
        void IMedleyUcam.SetLUT(object LUT, short channels) { throw new NotImplementedException(); }
        object IMedleyUcam.GetLUT() { throw new NotImplementedException(); }
        void IMedleyUcam.SetGains(float fRedGain, float fGreenGain, float fBlueGain, float fGreenGain2) { throw new NotImplementedException(); }
        void IMedleyUcam.SetDisplayRange(int Min, int Max) { throw new NotImplementedException(); }
        void IMedleyUcam.SetCropArea(int SizeX, int SizeY, int OffsetX, int OffsetY) { throw new NotImplementedException(); }
        void IMedleyUcam.LoadSettings(string profile) { throw new NotImplementedException(); }
        void IMedleyUcam.SaveSettings(string profile) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawText(short x, short y, string str, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawLine(short X1, short Y1, short X2, short Y2, short Width, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawRectangle(short X1, short Y1, short X2, short Y2, short Width, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawEllipse(short X1, short Y1, short X2, short Y2, short Width, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawPixel(short x, short y, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        object IMedleyUcam.GetHistogram(short component, int bins, short step) { throw new NotImplementedException(); }
        object IMedleyUcam.GetImageStat(short component, short step) { throw new NotImplementedException(); }
        void IMedleyUcam.SetROI(int X1, int Y1, int X2, int Y2, int l1, int l2) { throw new NotImplementedException(); }
        object IMedleyUcam.GetROI() { throw new NotImplementedException(); }
        void IMedleyUcam.SaveBkg(short mode, short frames) { throw new NotImplementedException(); }
        void IMedleyUcam.SetLevels(short minR, short maxR, short minG, short maxG, short minB, short maxB) { throw new NotImplementedException(); }
        object IMedleyUcam.GetLevels() { throw new NotImplementedException(); }
        void IMedleyUcam.LoadImage(string filepath) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawAlphaText(short x, short y, string str, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawAlphaLine(short X1, short Y1, short X2, short Y2, short Width, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawAlphaRectangle(short X1, short Y1, short X2, short Y2, short Width, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawAlphaEllipse(short X1, short Y1, short X2, short Y2, short Width, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawAlphaPixel(short x, short y, int red, int green, int blue, short opacity) { throw new NotImplementedException(); }
        void IMedleyUcam.DrawAlphaClear() { throw new NotImplementedException(); }
        void IMedleyUcam.StartSequenceCapture(int frames, float timelapse) { throw new NotImplementedException(); }
        void IMedleyUcam.StopSequenceCapture() { throw new NotImplementedException(); }
        void IMedleyUcam.CreateSequence(int frames) { throw new NotImplementedException(); }
        object IMedleyUcam.GetSequencePointer(int Frame, short x, short y) { throw new NotImplementedException(); }
        int IMedleyUcam.GetSequenceFrameCount() { throw new NotImplementedException(); }
        void IMedleyUcam.LoadSequence(string filepath, int Start, int End) { throw new NotImplementedException(); }
        void IMedleyUcam.SaveSequence(string filepath, int Start, int End, float FPS) { throw new NotImplementedException(); }
        stdole.IPictureDisp IMedleyUcam.GetSequencePicture(int Frame) { throw new NotImplementedException(); }
        int IMedleyUcam.GetSequencePixel(int Frame, short x, short y) { throw new NotImplementedException(); }
        object IMedleyUcam.GetSequenceRawData(int Frame, bool isPointer) { throw new NotImplementedException(); }
        object IMedleyUcam.GetSequenceWindow(int Frame, short x, short y, short sx, short sy) { throw new NotImplementedException(); }
        double IMedleyUcam.GetSequenceTimestamp(int Frame) { throw new NotImplementedException(); }
        void IMedleyUcam.PauseSequenceCapture(bool value) { throw new NotImplementedException(); }
        void IMedleyUcam.SetColorMatrix(float Rr, float Rg, float Rb, float Gr, float Gg, float Gb, float Br, float Bg, float Bb) { throw new NotImplementedException(); }
    }
}
