/*
 * Declares the managed face of a COM camera control. Every method, property and event here is an
 * extern member with no managed body, so each call goes to the native object under its dispatch
 * id. Strings travel as BSTRs, object values as VARIANTs, and fonts and pictures as stdole
 * dispatch interfaces. The class holds no fields, so all state lives in the native control and is
 * shared by every member through that one instance. Events come from the source interface named in
 * ComSourceInterfaces, and the dispatch ids bind each member to its type library entry, so they
 * must not be changed or reused.
 */
namespace MEDLEYUCAMLib;
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using stdole;

/// <summary>
/// The runtime creates this class through COM using this GUID as the CLSID, so it must match the
/// control's registration. With ClassInterfaceType.None no extra class interface is generated, and
/// callers reach members only through the interfaces listed below.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[ComSourceInterfaces("MEDLEYUCAMLib._IMedleyUcamEvents\0\0")]
[Guid("6E4688A7-4FCE-40FF-9D27-8AC603C7BF46")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]

public class MedleyUcamClass : IMedleyUcam, MedleyUcam, _IMedleyUcamEvents_Event
{
    /// <summary>
    /// InternalCall with extern is the form the runtime expects for ComImport members. Adding a
    /// managed body or dropping either marker stops the class from loading.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(-512)]
    public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp pFont);

    /// <summary>
    /// The 16-bit result is defined entirely by the native control. Nothing on the managed side
    /// checks it or turns a particular value into an exception, so callers must inspect it
    /// themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern short Grab();

    /// <summary>
    /// Dispatch id -552 is the standard OLE id for a control's About box, which is why it sits
    /// outside the control's own positive numbering.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-552)]
    public virtual extern void AboutBox();

    /// <summary>
    /// This is the by-value property setter for the overlay font, marked the same way as let_Font,
    /// but it uses the control's own dispatch id 93.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(93)]
    public virtual extern void let_OverlayFont([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp pFont);

    /// <summary>
    /// The Min/Max getters occupy dispatch ids 120 to 133 in pairs, min first then max. Keep this
    /// pairing if more ranges are added.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(120)]
    public virtual extern float GetExposureTimeMin();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(121)]
    public virtual extern float GetExposureTimeMax();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(122)]
    public virtual extern float GetGainMin();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(123)]
    public virtual extern float GetGainMax();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(124)]
    public virtual extern float GetBlackLevelMin();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(125)]
    public virtual extern float GetBlackLevelMax();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(126)]
    public virtual extern float GetBalanceRatioMin();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(127)]
    public virtual extern float GetBalanceRatioMax();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(128)]
    public virtual extern float GetGammaMin();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(129)]
    public virtual extern float GetGammaMax();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(130)]
    public virtual extern float GetAcquisitionFrameRateMin();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(131)]
    public virtual extern float GetAcquisitionFrameRateMax();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(132)]
    public virtual extern float GetTriggerDelayMin();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(133)]
    public virtual extern float GetTriggerDelayMax();

    /// <summary>
    /// The value comes back as a 32-bit float, which holds every integer only up to 2^24
    /// (16,777,216). For integer features with larger values, use GetFeatureInt or GetFeature64.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(151)]
    public virtual extern float GetFeature([MarshalAs(UnmanagedType.BStr), In] string name);

    /// <summary>
    /// The float parameter rounds before the call is made. For example, passing 16,777,217 sends
    /// 16,777,216, because the float cannot hold the odd integer just past 2^24.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(152)]
    public virtual extern void SetFeature([MarshalAs(UnmanagedType.BStr), In] string name, [In] float value);

    /// <summary>
    /// Limits arrive as float even for integer features, so they carry the same 2^24 precision
    /// limit as GetFeature. A maximum near a large integer may differ from the exact native bound.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(153)]
    public virtual extern float GetFeatureMin([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(154)]
    public virtual extern float GetFeatureMax([MarshalAs(UnmanagedType.BStr), In] string name);

    /// <summary>
    /// The marshaller turns the returned BSTR into a managed string and frees the native copy.
    /// Callers get an ordinary string with nothing to release.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(155)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFeatureString([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(156)]
    public virtual extern void SetFeatureString([MarshalAs(UnmanagedType.BStr), In] string name, [MarshalAs(UnmanagedType.BStr), In] string value);

    /// <summary>
    /// UnmanagedType.Struct on a return means the value comes back as a VARIANT and arrives as
    /// object. Callers must cast it to the array or scalar type the control actually puts in it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(157)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetEnumList([MarshalAs(UnmanagedType.BStr), In] string name);

    /// <summary>
    /// Unlike GetFeatureList, this takes no name, so it covers the whole control. The VARIANT it
    /// returns must be cast to whatever array type the control places in it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(158)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetCategoryList();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(159)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetFeatureList([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(160)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFeatureType([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(161)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFeatureAccess([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(162)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFeatureTip([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(163)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFeatureDescription([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(164)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetFeatureDependents([MarshalAs(UnmanagedType.BStr), In] string name);

    /// <summary>
    /// The visibility default of 2 is compiled into each calling assembly. Changing it here has no
    /// effect on callers that omit the argument until those callers are rebuilt.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(165)]
    public virtual extern void SetFeatureTree([In] int handler, [In] short visibility = 2);

    /// <summary>
    /// The increment comes back as a 32-bit int, while GetFeature returns float. A caller stepping
    /// a float feature must convert, and any fractional step cannot be expressed through this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(166)]
    public virtual extern int GetFeatureIncrement([MarshalAs(UnmanagedType.BStr), In] string name);

    /// <summary>
    /// In a COM interface the return bool crosses as a VARIANT_BOOL, where true is -1 and false is
    /// 0. The marshaller maps these to managed true and false.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(167)]
    public virtual extern bool IsFeatureAvailable([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(170)]
    public virtual extern float GetFPS();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(171)]
    public virtual extern float GetFPSAcquired();

    /// <summary>
    /// The timestamp is a double, in whatever unit and epoch the native control uses. Nothing here
    /// converts it to a DateTime.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(172)]
    public virtual extern double GetTimestamp();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(173)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFeatureRepresentation([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(174)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFeatureVisibility([MarshalAs(UnmanagedType.BStr), In] string name);

    /// <summary>
    /// GetFeatureInt and SetFeatureInt use ids 476 and 477, outside the 150 to 180 range of the
    /// other feature calls. These ids come from the type library, so they cannot be renumbered to
    /// look consistent.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(476)]
    public virtual extern int GetFeatureInt([MarshalAs(UnmanagedType.BStr), In] string name);

    /// <summary>
    /// Values are limited to the 32-bit range -2,147,483,648 to 2,147,483,647. Wider feature values
    /// need SetFeature64, at the cost of double precision.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(477)]
    public virtual extern void SetFeatureInt([MarshalAs(UnmanagedType.BStr), In] string name, [In] int value);

    /// <summary>
    /// The 64-bit feature values cross as double. Integers larger than 2^53 (9,007,199,254,740,992)
    /// cannot all be represented exactly in a double.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(176)]
    public virtual extern double GetFeature64([MarshalAs(UnmanagedType.BStr), In] string name);

    /// <summary>
    /// For example, 9,007,199,254,740,993 (2^53 + 1) becomes 9,007,199,254,740,992 when converted
    /// to double, so the control receives the lower value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(177)]
    public virtual extern void SetFeature64([MarshalAs(UnmanagedType.BStr), In] string name, [In] double value);

    /// <summary>
    /// The result is a VARIANT, so its managed type depends on what the native side stores. Cast it
    /// only after checking its runtime type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(178)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetChunkPointer([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(179)]
    public virtual extern int GetChunkSize([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(180)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetFeatureArray([MarshalAs(UnmanagedType.BStr), In] string name, [In] short ElementSize);

    /// <summary>
    /// Val is packed into a VARIANT. A managed byte array, for example, crosses as a SAFEARRAY of
    /// unsigned bytes. ElementSize is passed alongside it as a 16-bit value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(181)]
    public virtual extern void SetFeatureArray([MarshalAs(UnmanagedType.BStr), In] string name, [In] short ElementSize, [MarshalAs(UnmanagedType.Struct), In] object Val);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(183)]
    public virtual extern int GetBlockId();

    /// <summary>
    /// Offset and Length are signed 32-bit ints, so a single call cannot address more than
    /// 2,147,483,647 bytes. Negative values are passed through unchecked.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(184)]
    public virtual extern void WriteFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int Offset, [In] int Length, [MarshalAs(UnmanagedType.Struct), In] object Data);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(185)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ReadFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int Offset, [In] int Length);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(186)]
    public virtual extern int GetFileSize([MarshalAs(UnmanagedType.BStr), In] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(187)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetFileAccessMode([MarshalAs(UnmanagedType.BStr), In] string FileName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(188)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetFileList();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(189)]
    public virtual extern float GetFileTransferProgress();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(190)]
    public virtual extern void SetLensDistortion([In] float Alpha, [In] float Beta, [In] bool Bilinear);

    /// <summary>
    /// The native entry is chosen by dispatch id 400, not by where the member sits in the source.
    /// Reordering members is harmless, but renumbering breaks the binding.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(400)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetBarcode([In] short type = 0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(196)]
    public virtual extern void ReadBlock([In] int Offset, [MarshalAs(UnmanagedType.Struct), In] object Buffer, [In] int nBytes);

    /// <summary>
    /// nBytes has no [In] marker, unlike the other parameters. For a by-value int this makes no
    /// marshalling difference, and the value still flows only to the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(197)]
    public virtual extern void WriteBlock([In] int Offset, [MarshalAs(UnmanagedType.Struct), In] object Buffer, int nBytes);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(198)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetRawData([In] bool isPointer = false);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(199)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetImageWindow([In] short x, [In] short y, [In] short sx, [In] short sy);

    /// <summary>
    /// Coordinates are 16-bit shorts, limited to -32,768 through 32,767. Casting 40,000 to short
    /// wraps it to -25,536 before the call, and that wrapped value is what the control receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(200)]
    public virtual extern int GetPixel([In] short x, [In] short y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(201)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetRGBPixel([In] short x, [In] short y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(202)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetImageLine([In] short y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(203)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetComponentLine([In] short y, [In] short component);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(204)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetImageData();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(205)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetComponentData([In] short component);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(206)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetImagePointer([In] short x, [In] short y);

    /// <summary>
    /// The compression default of 0 is baked into each caller at compile time, the same as every
    /// other optional parameter in this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(207)]
    public virtual extern void SaveImage([MarshalAs(UnmanagedType.BStr), In] string filepath, [In] int compression = 0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(208)]
    public virtual extern void SoftTrigger();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(210)]
    public virtual extern int GetWidth();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(211)]
    public virtual extern int GetHeight();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(212)]
    public virtual extern int GetBytesPerPixel();

    /// <summary>
    /// The address is a signed int. Addresses at or above 0x80000000 must be passed with an
    /// unchecked cast, which turns 0x80000000 into -2,147,483,648 with the same bit pattern.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(213)]
    public virtual extern int ReadRegister([In] int address);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(214)]
    public virtual extern void WriteRegister([In] int address, [In] int Val);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(215)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetCameraList();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(216)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetFormatList();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(217)]
    public virtual extern int GetBitsPerChannel();

    /// <summary>
    /// When timelapse and playrate are omitted, both arrive at the control as 0.0. Any meaning of
    /// zero is decided natively.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(219)]
    public virtual extern void StartCapture([MarshalAs(UnmanagedType.BStr), In] string filepath, [In] float timelapse = 0.0F, [In] float playrate = 0.0F);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(220)]
    public virtual extern void StopCapture();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(221)]
    public virtual extern void ShowCompressionDlg();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(222)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetCodecList();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(223)]
    public virtual extern void SetCodec([MarshalAs(UnmanagedType.BStr), In] string name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(224)]
    public virtual extern void ShowCodecDlg();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(225)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetCodec();

    /// <summary>
    /// The defaults of true and page 0 are compiled into callers. A call with no arguments sends
    /// EnableCamList as VARIANT_BOOL -1 and Page 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(226)]
    public virtual extern void ShowProperties([In] bool EnableCamList = true, [In] short Page = 0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(227)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetDIB();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(228)]
    public virtual extern void SetImageWindow([In] short x, [In] short y, [MarshalAs(UnmanagedType.Struct), In] object value);

    /// <summary>
    /// The picture is returned as a COM interface rather than a VARIANT, so the caller receives a
    /// runtime callable wrapper around the native picture object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(231)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [return: ComAliasName("stdole.IPictureDisp")]
    public virtual extern IPictureDisp GetPicture();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(232)]
    public virtual extern void Draw();

    /// <summary>
    /// All four corners are shorts, with the same -32,768 to 32,767 range as GetPixel. Width
    /// defaults to 1 when omitted, as it does for the ellipse and line overlays.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(235)]
    public virtual extern void OverlayRectangle([In] short StartX, [In] short StartY, [In] short EndX, [In] short EndY, [In] short Width = 1);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(236)]
    public virtual extern void OverlayEllipse([In] short StartX, [In] short StartY, [In] short EndX, [In] short EndY, [In] short Width = 1);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(237)]
    public virtual extern void OverlayLine([In] short StartX, [In] short StartY, [In] short EndX, [In] short EndY, [In] short Width = 1);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(238)]
    public virtual extern void OverlayText([In] short x, [In] short y, [MarshalAs(UnmanagedType.BStr), In] string str);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(239)]
    public virtual extern void OverlayClear();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(240)]
    public virtual extern void OverlayPixel([In] short x, [In] short y);

    /// <summary>
    /// The return is a raw native address, and the count is written by the callee through the out
    /// parameter. The runtime neither copies nor interprets the memory the pointer addresses.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(250)]
    public virtual extern IntPtr GetItemList([In] int item, out int count);

    /// <summary>
    /// LUT crosses as a VARIANT, and channels is a separate 16-bit count. The two are not checked
    /// against each other on the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(252)]
    public virtual extern void SetLUT([MarshalAs(UnmanagedType.Struct), In] object LUT, [In] short channels);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(253)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetLUT();

    /// <summary>
    /// Callers that pass only the red gain send -1 for the other three. What -1 means is decided by
    /// the native control.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(254)]
    public virtual extern void SetGains([In] float fRedGain, [In] float fGreenGain = -1, [In] float fBlueGain = -1, [In] float fGreenGain2 = -1);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(255)]
    public virtual extern void SetDisplayRange([In] int Min, [In] int Max);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(256)]
    public virtual extern void SetCropArea([In] int SizeX, [In] int SizeY, [In] int OffsetX, [In] int OffsetY);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(258)]
    public virtual extern void LoadSettings([MarshalAs(UnmanagedType.BStr), In] string profile);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(259)]
    public virtual extern void SaveSettings([MarshalAs(UnmanagedType.BStr), In] string profile);

    /// <summary>
    /// Only red is required. Green and blue default to -1 and opacity to 100, so DrawText(x, y, s,
    /// r) sends r, -1, -1, 100.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(260)]
    public virtual extern void DrawText([In] short x, [In] short y, [MarshalAs(UnmanagedType.BStr), In] string str, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(261)]
    public virtual extern void DrawLine([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(262)]
    public virtual extern void DrawRectangle([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(263)]
    public virtual extern void DrawEllipse([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(264)]
    public virtual extern void DrawPixel([In] short x, [In] short y, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

    /// <summary>
    /// When omitted, bins is sent as 256 and step as 1. The histogram comes back as a VARIANT that
    /// must be cast by the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(265)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetHistogram([In] short component, [In] int bins = 256, [In] short step = 1);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(266)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetImageStat([In] short component, [In] short step = 1);

    /// <summary>
    /// X1 to Y2 are ints here, unlike the short coordinates of the draw calls. l1 and l2 default to
    /// 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(267)]
    public virtual extern void SetROI([In] int X1, [In] int Y1, [In] int X2, [In] int Y2, [In] int l1 = 0, [In] int l2 = 0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetROI();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(269)]
    public virtual extern void SaveBkg([In] short mode, [In] short frames = 8);

    /// <summary>
    /// A call with only the red range sends 0 for minG, maxG, minB and maxB.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(270)]
    public virtual extern void SetLevels([In] short minR, [In] short maxR, [In] short minG = 0, [In] short maxG = 0, [In] short minB = 0, [In] short maxB = 0);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(271)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetLevels();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(272)]
    public virtual extern void LoadImage([MarshalAs(UnmanagedType.BStr), In] string filepath);

    /// <summary>
    /// Unlike DrawText, all three colour components are required here and only opacity has a
    /// default. Switching a call between the two methods changes which arguments may be omitted.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(463)]
    public virtual extern void DrawAlphaText([In] short x, [In] short y, [MarshalAs(UnmanagedType.BStr), In] string str, [In] int red, int green, [In] int blue, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(464)]
    public virtual extern void DrawAlphaLine([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, int green, [In] int blue, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(465)]
    public virtual extern void DrawAlphaRectangle([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green, int blue, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(466)]
    public virtual extern void DrawAlphaEllipse([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green, int blue, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(467)]
    public virtual extern void DrawAlphaPixel([In] short x, [In] short y, [In] int red, [In] int green, [In] int blue, [In] short opacity = 100);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(468)]
    public virtual extern void DrawAlphaClear();

    /// <summary>
    /// timelapse defaults to 0.0. frames is a signed int and is passed to the control without any
    /// range check.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(285)]
    public virtual extern void StartSequenceCapture([In] int frames, [In] float timelapse = 0.0F);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(286)]
    public virtual extern void StopSequenceCapture();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(287)]
    public virtual extern void CreateSequence([In] int frames);

    /// <summary>
    /// The result is a VARIANT chosen per frame and pixel position. Its managed type must be
    /// checked before casting, as with GetImagePointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(288)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetSequencePointer([In] int Frame, short x, short y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(289)]
    public virtual extern int GetSequenceFrameCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(290)]
    public virtual extern void LoadSequence([MarshalAs(UnmanagedType.BStr), In] string filepath, [In] int Start = 0, [In] int End = 0);

    /// <summary>
    /// Start, End and FPS default to 0. A bare SaveSequence(path) therefore sends 0, 0 and 0.0 to
    /// the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(291)]
    public virtual extern void SaveSequence([MarshalAs(UnmanagedType.BStr), In] string filepath, [In] int Start = 0, [In] int End = 0, [In] float FPS = 0.0F);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(292)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [return: ComAliasName("stdole.IPictureDisp")]
    public virtual extern IPictureDisp GetSequencePicture([In] int Frame);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(293)]
    public virtual extern int GetSequencePixel([In] int Frame, [In] short x, [In] short y);

    /// <summary>
    /// isPointer is sent as VARIANT_BOOL, so the default false arrives as 0. The shape of the
    /// returned VARIANT is decided natively.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(294)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetSequenceRawData([In] int Frame, [In] bool isPointer = false);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(295)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetSequenceWindow([In] int Frame, [In] short x, [In] short y, [In] short sx, [In] short sy);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(296)]
    public virtual extern double GetSequenceTimestamp([In] int Frame);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(297)]
    public virtual extern void PauseSequenceCapture([In] bool value);

    /// <summary>
    /// The nine floats are positional and share one type. Swapping two arguments compiles cleanly
    /// but silently sends a different matrix.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(424)]
    public virtual extern void SetColorMatrix([In] float Rr, [In] float Rg, [In] float Rb, [In] float Gr, [In] float Gg, [In] float Gb, [In] float Br, [In] float Bg, [In] float Bb);

    /// <summary>
    /// The property, its getter and its setter all carry dispatch id 2. COM tells reads and writes
    /// apart by property-get or property-put, not by separate ids.
    /// </summary>
    [DispId(2)]
    public virtual extern bool Acquire
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [param: In]
        set;
    }

    [DispId(3)]
    public virtual extern bool Display
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [param: In]
        set;
    }

    [DispId(4)]
    public virtual extern bool Overlay
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [param: In]
        set;
    }

    [DispId(5)]
    public virtual extern bool Trigger
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [param: In]
        set;
    }

    /// <summary>
    /// SizeX is a read/write int on dispatch id 6. Unlike the short-typed pixel coordinates, it can
    /// carry values above 32,767.
    /// </summary>
    [DispId(6)]
    public virtual extern int SizeX
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [param: In]
        set;
    }

    /// <summary>
    /// As an OLE_COLOR the low byte is red, then green, then blue, so pure red is 0x000000FF. The
    /// uint type keeps values with the high bit set from turning negative.
    /// </summary>
    [DispId(7)]
    [ComAliasName("stdole.OLE_COLOR")]
    public virtual extern uint OverlayColor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [param: In]
        set;
    }

    /// <summary>
    /// Adding the first handler to any of these events advises the control's connection point
    /// through the interface named in ComSourceInterfaces. Removing handlers goes through the same
    /// extern accessors.
    /// </summary>
    public virtual extern event _IMedleyUcamEvents_FrameAcquiredEventHandler FrameAcquired;

    public virtual extern event _IMedleyUcamEvents_TimeoutEventHandler Timeout;

    public virtual extern event _IMedleyUcamEvents_FrameDroppedEventHandler FrameDropped;

    public virtual extern event _IMedleyUcamEvents_MouseDownEventHandler MouseDown;

    public virtual extern event _IMedleyUcamEvents_MouseUpEventHandler MouseUp;

    public virtual extern event _IMedleyUcamEvents_MouseMoveEventHandler MouseMove;

    public virtual extern event _IMedleyUcamEvents_ScrollEventHandler Scroll;

    public virtual extern event _IMedleyUcamEvents_FormatChangedEventHandler FormatChanged;

    public virtual extern event _IMedleyUcamEvents_MouseDblClickEventHandler MouseDblClick;

    public virtual extern event _IMedleyUcamEvents_FrameAcquiredXEventHandler FrameAcquiredX;

    public virtual extern event _IMedleyUcamEvents_CameraPluggedEventHandler CameraPlugged;

    public virtual extern event _IMedleyUcamEvents_CameraUnpluggedEventHandler CameraUnplugged;

    public virtual extern event _IMedleyUcamEvents_EventMessageEventHandler EventMessage;

    public virtual extern event _IMedleyUcamEvents_EventDataMessageEventHandler EventDataMessage;

    public virtual extern event _IMedleyUcamEvents_FrameLoadedEventHandler FrameLoaded;

    public virtual extern event _IMedleyUcamEvents_FrameRecordedEventHandler FrameRecorded;

    public virtual extern event _IMedleyUcamEvents_CaptureCompletedEventHandler CaptureCompleted;

    public virtual extern event _IMedleyUcamEvents_PlayCompletedEventHandler PlayCompleted;

    public virtual extern event _IMedleyUcamEvents_RawFrameAcquiredEventHandler RawFrameAcquired;

    public virtual extern event _IMedleyUcamEvents_FrameReadyEventHandler FrameReady;

    public virtual extern event _IMedleyUcamEvents_MouseUpRightEventHandler MouseUpRight;

    /// <summary>
    /// Each delegate type must match its counterpart in _IMedleyUcamEvents_Event, because the class
    /// implements that interface. A mismatch fails when the type loads, not at subscription.
    /// </summary>
    public virtual extern event _IMedleyUcamEvents_MouseDownRightEventHandler MouseDownRight;
}
