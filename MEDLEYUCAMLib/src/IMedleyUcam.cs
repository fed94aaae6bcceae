/*
 * Declares the managed view of a COM dual interface, so .NET code can call a registered COM object
 * through a runtime callable wrapper. Its members cover image grabbing, pixel and line access,
 * named values, files, overlays, drawing, sequences and a few properties. Each member is an
 * external call. The runtime forwards it either through the interface's vtable or, when late
 * bound, through IDispatch with the listed DispId. Along the way it converts strings to BSTRs,
 * unpacks VARIANT results into object, and turns failing HRESULTs into exceptions. No state is
 * kept here; everything a call reads or changes lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MEDLEYUCAMLib
{
	/// <summary>
	/// ComImport makes the runtime look for this interface on an existing COM object by the Guid,
	/// so the IID must match or casting the object to it throws InvalidCastException. No
	/// InterfaceType attribute is given, so the interface is treated as dual and early-bound calls
	/// use vtable slots in declaration order. Inserting, removing or reordering members, including
	/// the property accessors at the end, shifts every later slot and sends calls to the wrong
	/// native method. DispIds matter only for IDispatch calls, which is why they need not be
	/// ascending.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComConversionLoss]
	[Guid("F762827D-CF21-4350-996F-A4BC012B8D3C")]
	public interface IMedleyUcam
	{
		/// <summary>
		/// SpecialName and the let_ prefix make this a by-value property put at the type-library
		/// level rather than an ordinary method. This interface offers only this setter for the
		/// font. The negative DispId lies in the range OLE Automation reserves for stock members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(-512)]
		void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp pFont);

		/// <summary>
		/// No PreserveSig is applied, so the HRESULT is checked by the runtime and this short is
		/// the call's return value. A failing call throws instead of returning, so any value
		/// received means the call itself succeeded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		short Grab();

		/// <summary>
		/// Takes and returns nothing. As with every member here, any failure reaches the caller
		/// only as a thrown exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-552)]
		void AboutBox();

		/// <summary>
		/// Same by-value put pattern as let_Font, but with an ordinary positive DispId. The font is
		/// passed as an interface pointer, and a null reference goes across as a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(93)]
		void let_OverlayFont([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp pFont);

		/// <summary>
		/// Each Get…Min/Get…Max pair from here through GetTriggerDelayMax returns the two ends of a
		/// float range under consecutive DispIds 120 to 133. Unlike GetFeatureMin and
		/// GetFeatureMax, these take no name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(120)]
		float GetExposureTimeMin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(121)]
		float GetExposureTimeMax();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(122)]
		float GetGainMin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(123)]
		float GetGainMax();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(124)]
		float GetBlackLevelMin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(125)]
		float GetBlackLevelMax();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(126)]
		float GetBalanceRatioMin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(127)]
		float GetBalanceRatioMax();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(128)]
		float GetGammaMin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(129)]
		float GetGammaMax();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(130)]
		float GetAcquisitionFrameRateMin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(131)]
		float GetAcquisitionFrameRateMax();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(132)]
		float GetTriggerDelayMin();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(133)]
		float GetTriggerDelayMax();

		/// <summary>
		/// The name is marshalled as a BSTR for the duration of the call, and a null string goes
		/// across as a null BSTR. GetFeature, GetFeatureInt, GetFeature64 and GetFeatureString all
		/// take the same kind of name argument and differ in value type. A float holds integers
		/// exactly only up to 16,777,216, so pick the variant that matches the value's range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(151)]
		float GetFeature([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// The value crosses as a 32-bit float. For example, 16,777,217 rounds to 16,777,216 before
		/// it leaves managed code, so use SetFeatureInt or SetFeature64 for large integers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(152)]
		void SetFeature([In][MarshalAs(UnmanagedType.BStr)] string name, [In] float value);

		/// <summary>
		/// Range query for a named value, returned as a float like GetFeature. GetFeatureIncrement,
		/// by contrast, returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(153)]
		float GetFeatureMin([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(154)]
		float GetFeatureMax([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// The returned BSTR is converted to a System.String, and a null BSTR comes back as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(155)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFeatureString([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(156)]
		void SetFeatureString([In][MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)][In] string value);

		/// <summary>
		/// Results marked UnmanagedType.Struct arrive as a VARIANT and are unpacked into object. A
		/// SAFEARRAY inside becomes a managed array whose element type follows the VARIANT's
		/// contents, and an empty VARIANT becomes null. Callers must therefore cast the result and
		/// check it for null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(157)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetEnumList([MarshalAs(UnmanagedType.BStr)][In] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(158)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCategoryList();

		/// <summary>
		/// Takes a name, whereas GetCategoryList takes none. Both return their list through the
		/// same VARIANT path as GetEnumList.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(159)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFeatureList([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// This and the following descriptive queries each return one BSTR for a named value. A
		/// failure surfaces as an exception rather than as a special string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(160)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFeatureType([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(161)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFeatureAccess([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(162)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFeatureTip([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(163)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFeatureDescription([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(164)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFeatureDependents([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// handler is a 32-bit int, so any value passed must fit in 32 bits. When visibility is
		/// omitted, the C# compiler inserts 2 at the call site. Changing that default therefore
		/// affects a caller only after the caller is recompiled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(165)]
		void SetFeatureTree([In] int handler, [In] short visibility = 2);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(166)]
		int GetFeatureIncrement([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// In a COM interface, bool is marshalled as VARIANT_BOOL by default. Any nonzero result
		/// becomes true and zero becomes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(167)]
		bool IsFeatureAvailable([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// Both frame-rate queries take no argument and return float.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(170)]
		float GetFPS();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(171)]
		float GetFPSAcquired();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(172)]
		double GetTimestamp();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(173)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFeatureRepresentation([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(174)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFeatureVisibility([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// DispIds 476 and 477 sit out of numeric order among the 17x values. Only the declaration
		/// order affects vtable positions, so these members must not be moved to sort them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(476)]
		int GetFeatureInt([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(477)]
		void SetFeatureInt([In][MarshalAs(UnmanagedType.BStr)] string name, [In] int value);

		/// <summary>
		/// A double holds integers exactly only up to 9,007,199,254,740,992. A 64-bit value above
		/// that loses its low bits on this path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(176)]
		double GetFeature64([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(177)]
		void SetFeature64([In][MarshalAs(UnmanagedType.BStr)] string name, [In] double value);

		/// <summary>
		/// The result comes back as a VARIANT-wrapped object, not as an IntPtr, so the caller must
		/// check its runtime type before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(178)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetChunkPointer([In][MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(179)]
		int GetChunkSize([In][MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// The array comes back through the VARIANT path. Its managed element type is set by the
		/// SAFEARRAY's contents, not by ElementSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(180)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFeatureArray([In][MarshalAs(UnmanagedType.BStr)] string name, [In] short ElementSize);

		/// <summary>
		/// A managed array passed as Val is marshalled into a SAFEARRAY inside a VARIANT; for
		/// example, a byte[] becomes VT_ARRAY|VT_UI1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(181)]
		void SetFeatureArray([In][MarshalAs(UnmanagedType.BStr)] string name, [In] short ElementSize, [In][MarshalAs(UnmanagedType.Struct)] object Val);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(183)]
		int GetBlockId();

		/// <summary>
		/// Offset and Length are signed 32-bit values, so positions and lengths beyond
		/// 2,147,483,647 cannot be expressed. The same limit applies to ReadFile and GetFileSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(184)]
		void WriteFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Offset, [In] int Length, [In][MarshalAs(UnmanagedType.Struct)] object Data);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(185)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ReadFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Offset, [In] int Length);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(186)]
		int GetFileSize([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(187)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFileAccessMode([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(188)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFileList();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(189)]
		float GetFileTransferProgress();

		/// <summary>
		/// Bilinear crosses as a VARIANT_BOOL, while the two float arguments pass as plain 32-bit
		/// floats.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(190)]
		void SetLensDistortion([In] float Alpha, [In] float Beta, [In] bool Bilinear);

		/// <summary>
		/// When type is omitted, 0 is sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(400)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBarcode([In] short type = 0);

		/// <summary>
		/// Offset and nBytes are 32-bit ints, and Buffer travels as a VARIANT, so a managed array
		/// passed here becomes a SAFEARRAY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(196)]
		void ReadBlock([In] int Offset, [In][MarshalAs(UnmanagedType.Struct)] object Buffer, [In] int nBytes);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(197)]
		void WriteBlock([In] int Offset, [In][MarshalAs(UnmanagedType.Struct)] object Buffer, int nBytes);

		/// <summary>
		/// When isPointer is omitted, false is sent. The result's runtime type depends on what the
		/// VARIANT carries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(198)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetRawData([In] bool isPointer = false);

		/// <summary>
		/// Coordinates and sizes are 16-bit, while GetWidth and GetHeight return int, so a cast is
		/// needed. In unchecked code, (short)40000 wraps to -25536.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(199)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetImageWindow([In] short x, [In] short y, [In] short sx, [In] short sy);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(200)]
		int GetPixel([In] short x, [In] short y);

		/// <summary>
		/// An RGB pixel comes back as a VARIANT-wrapped object, while GetPixel returns a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(201)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetRGBPixel([In] short x, [In] short y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(202)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetImageLine([In] short y);

		/// <summary>
		/// component selects a channel as a short. GetComponentData and GetImageStat take the same
		/// kind of argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(203)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetComponentLine([In] short y, [In] short component);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(204)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetImageData();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(205)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetComponentData([In] short component);

		/// <summary>
		/// Despite the name, the result is an object unpacked from a VARIANT, not an IntPtr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(206)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetImagePointer([In] short x, [In] short y);

		/// <summary>
		/// When compression is omitted, 0 is sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(207)]
		void SaveImage([In][MarshalAs(UnmanagedType.BStr)] string filepath, [In] int compression = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(208)]
		void SoftTrigger();

		/// <summary>
		/// A width × height × bytes-per-pixel product is int arithmetic. For example, 1920 × 1080 ×
		/// 3 = 6,220,800, but larger frames can pass 2,147,483,647 and should be computed in long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(210)]
		int GetWidth();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(211)]
		int GetHeight();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(212)]
		int GetBytesPerPixel();

		/// <summary>
		/// The address is a signed int, so an address with the top bit set must be written as
		/// unchecked((int)0x80000000), which is -2,147,483,648. WriteRegister takes the same form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(213)]
		int ReadRegister([In] int address);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(214)]
		void WriteRegister([In] int address, [In] int Val);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(215)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCameraList();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(216)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFormatList();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(217)]
		int GetBitsPerChannel();

		/// <summary>
		/// When omitted, both timelapse and playrate are sent as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(219)]
		void StartCapture([In][MarshalAs(UnmanagedType.BStr)] string filepath, [In] float timelapse = 0f, [In] float playrate = 0f);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(220)]
		void StopCapture();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(221)]
		void ShowCompressionDlg();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(222)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCodecList();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(223)]
		void SetCodec([MarshalAs(UnmanagedType.BStr)][In] string name);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(224)]
		void ShowCodecDlg();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(225)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCodec();

		/// <summary>
		/// Omitting both arguments sends true and 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(226)]
		void ShowProperties([In] bool EnableCamList = true, [In] short Page = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(227)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDIB();

		/// <summary>
		/// value travels as a VARIANT, so an array passed here is marshalled as a SAFEARRAY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(228)]
		void SetImageWindow([In] short x, [In] short y, [In][MarshalAs(UnmanagedType.Struct)] object value);

		/// <summary>
		/// The picture arrives as an interface wrapped in a runtime callable wrapper. The wrapper
		/// holds its COM reference until it is collected or released with Marshal.ReleaseComObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(231)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IPictureDisp")]
		stdole.IPictureDisp GetPicture();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(232)]
		void Draw();

		/// <summary>
		/// Width defaults to 1 for the Overlay shape calls. The Draw shape calls below require it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(235)]
		void OverlayRectangle([In] short StartX, [In] short StartY, [In] short EndX, [In] short EndY, [In] short Width = 1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(236)]
		void OverlayEllipse([In] short StartX, [In] short StartY, [In] short EndX, [In] short EndY, [In] short Width = 1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(237)]
		void OverlayLine([In] short StartX, [In] short StartY, [In] short EndX, [In] short EndY, [In] short Width = 1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(238)]
		void OverlayText([In] short x, [In] short y, [MarshalAs(UnmanagedType.BStr)][In] string str);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(239)]
		void OverlayClear();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(240)]
		void OverlayPixel([In] short x, [In] short y);

		/// <summary>
		/// Returns a raw native pointer, with the element count in count. The marshaller neither
		/// reads nor describes the memory it points to. The caller must read the items itself, for
		/// example with Marshal.ReadIntPtr, and must know their layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(250)]
		IntPtr GetItemList([In] int item, out int count);

		/// <summary>
		/// LUT travels as a VARIANT, and channels is a short passed alongside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(252)]
		void SetLUT([In][MarshalAs(UnmanagedType.Struct)] object LUT, [In] short channels);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(253)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetLUT();

		/// <summary>
		/// Each omitted gain is sent as -1, so SetGains(1.5f) transmits 1.5, -1, -1, -1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(254)]
		void SetGains([In] float fRedGain, [In] float fGreenGain = -1f, [In] float fBlueGain = -1f, [In] float fGreenGain2 = -1f);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(255)]
		void SetDisplayRange([In] int Min, [In] int Max);

		/// <summary>
		/// Sizes come before offsets here. SetROI, by contrast, takes two corner points, so
		/// swapping the call patterns silently passes wrong values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(256)]
		void SetCropArea([In] int SizeX, [In] int SizeY, [In] int OffsetX, [In] int OffsetY);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(258)]
		void LoadSettings([In][MarshalAs(UnmanagedType.BStr)] string profile);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(259)]
		void SaveSettings([In][MarshalAs(UnmanagedType.BStr)] string profile);

		/// <summary>
		/// The colour is three ints, not an OLE_COLOR. Omitting green and blue sends -1 for each,
		/// and omitting opacity sends 100.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(260)]
		void DrawText([In] short x, [In] short y, [MarshalAs(UnmanagedType.BStr)][In] string str, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

		/// <summary>
		/// Width is required here, unlike in OverlayLine.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(261)]
		void DrawLine([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(262)]
		void DrawRectangle([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(263)]
		void DrawEllipse([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(264)]
		void DrawPixel([In] short x, [In] short y, [In] int red, [In] int green = -1, [In] int blue = -1, [In] short opacity = 100);

		/// <summary>
		/// When omitted, bins is sent as 256 and step as 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(265)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetHistogram([In] short component, [In] int bins = 256, [In] short step = 1);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(266)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetImageStat([In] short component, [In] short step = 1);

		/// <summary>
		/// When omitted, l1 and l2 are sent as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(267)]
		void SetROI([In] int X1, [In] int Y1, [In] int X2, [In] int Y2, [In] int l1 = 0, [In] int l2 = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(268)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetROI();

		/// <summary>
		/// When frames is omitted, 8 is sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(269)]
		void SaveBkg([In] short mode, [In] short frames = 8);

		/// <summary>
		/// Omitted bounds are sent as 0, so SetLevels(10, 200) transmits 10, 200, 0, 0, 0, 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(270)]
		void SetLevels([In] short minR, [In] short maxR, [In] short minG = 0, [In] short maxG = 0, [In] short minB = 0, [In] short maxB = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(271)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetLevels();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(272)]
		void LoadImage([In][MarshalAs(UnmanagedType.BStr)] string filepath);

		/// <summary>
		/// Unlike DrawText, green and blue have no defaults here, so all three colour values must
		/// be supplied. Only opacity defaults to 100, and this holds for each DrawAlpha call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(463)]
		void DrawAlphaText([In] short x, [In] short y, [MarshalAs(UnmanagedType.BStr)][In] string str, [In] int red, int green, [In] int blue, [In] short opacity = 100);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(464)]
		void DrawAlphaLine([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, int green, [In] int blue, [In] short opacity = 100);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(465)]
		void DrawAlphaRectangle([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green, int blue, [In] short opacity = 100);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(466)]
		void DrawAlphaEllipse([In] short X1, [In] short Y1, [In] short X2, [In] short Y2, [In] short Width, [In] int red, [In] int green, int blue, [In] short opacity = 100);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(467)]
		void DrawAlphaPixel([In] short x, [In] short y, [In] int red, [In] int green, [In] int blue, [In] short opacity = 100);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(468)]
		void DrawAlphaClear();

		/// <summary>
		/// When timelapse is omitted, 0 is sent. frames is a 32-bit count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(285)]
		void StartSequenceCapture([In] int frames, [In] float timelapse = 0f);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(286)]
		void StopSequenceCapture();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(287)]
		void CreateSequence([In] int frames);

		/// <summary>
		/// x and y are shorts while Frame is an int, and the result is a VARIANT-unpacked object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(288)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSequencePointer([In] int Frame, short x, short y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(289)]
		int GetSequenceFrameCount();

		/// <summary>
		/// Omitting Start and End sends 0 for both. SaveSequence also sends 0 for an omitted FPS.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(290)]
		void LoadSequence([In][MarshalAs(UnmanagedType.BStr)] string filepath, [In] int Start = 0, [In] int End = 0);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(291)]
		void SaveSequence([In][MarshalAs(UnmanagedType.BStr)] string filepath, [In] int Start = 0, [In] int End = 0, [In] float FPS = 0f);

		/// <summary>
		/// Returns a wrapped IPictureDisp for one frame, with the same lifetime rule as GetPicture.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(292)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IPictureDisp")]
		stdole.IPictureDisp GetSequencePicture([In] int Frame);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(293)]
		int GetSequencePixel([In] int Frame, [In] short x, [In] short y);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(294)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSequenceRawData([In] int Frame, [In] bool isPointer = false);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(295)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSequenceWindow([In] int Frame, [In] short x, [In] short y, [In] short sx, [In] short sy);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(296)]
		double GetSequenceTimestamp([In] int Frame);

		/// <summary>
		/// value crosses as a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(297)]
		void PauseSequenceCapture([In] bool value);

		/// <summary>
		/// Nine floats in the order their names give: the R row first, then the G row, then the B
		/// row.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(424)]
		void SetColorMatrix([In] float Rr, [In] float Rg, [In] float Rb, [In] float Gr, [In] float Gg, [In] float Gb, [In] float Br, [In] float Bg, [In] float Bb);

		/// <summary>
		/// The control's properties, each read and written under one DispId. OverlayColor is an OLE
		/// colour (0x00BBGGRR).
		/// </summary>
		[DispId(2)]
		bool Acquire
		{
			// Accessors occupy vtable slots after SetColorMatrix, getter before setter. Both share
			// DispId 2, and IDispatch tells them apart by the invoke flags.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(2)]
			get;
			// [param: In] applies to the implicit value parameter. A by-value bool goes across as
			// a VARIANT_BOOL.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(2)]
			[param: In]
			set;
		}

		/// <summary>
		/// Same getter-then-setter slot pair as Acquire, under DispId 3.
		/// </summary>
		[DispId(3)]
		bool Display
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3)]
			[param: In]
			set;
		}

		[DispId(4)]
		bool Overlay
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(4)]
			[param: In]
			set;
		}

		[DispId(5)]
		bool Trigger
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(5)]
			[param: In]
			set;
		}

		/// <summary>
		/// A plain int property. Values assigned here cross as 32-bit integers.
		/// </summary>
		[DispId(6)]
		int SizeX
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(6)]
			[param: In]
			set;
		}

		/// <summary>
		/// ComAliasName only records the OLE_COLOR type for tools; at run time this is a plain
		/// uint. Pure red is 0x000000FF and pure blue is 0x00FF0000.
		/// </summary>
		[DispId(7)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint OverlayColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(7)]
			[param: In]
			set;
		}
	}
}
