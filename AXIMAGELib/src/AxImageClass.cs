/*
 * Wraps a COM image control so that .NET code can call it. AxImageClass is a ComImport class whose
 * Guid is the control's CLSID, so `new AxImageClass()` creates the COM object. Every member is an
 * extern InternalCall stub that the runtime routes to that object, and no state or logic lives on
 * the managed side. Handles, colors and files cross the boundary as ints, uints and BSTRs. Click
 * comes from the source interface named in ComSourceInterfaces, and the event provider's
 * connection-point code registers its handlers.
 */
namespace AXIMAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The string in ComSourceInterfaces is a null-separated list that names one source interface.
    /// The TypeLibType flags mark the coclass as creatable and as a control. ClassInterface None
    /// means no class interface is generated, so the type's surface is the three interfaces it
    /// lists.
    /// </summary>
    [Guid("4FED1AC6-6CF3-11D6-BB83-9FDD9223647D"), 
    ComSourceInterfaces("AXIMAGELib._DAxImageEvents\0\0"), ClassInterface(ClassInterfaceType.None), 
    TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class AxImageClass : _DAxImage, AxImage, _DAxImageEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int CreateFromBitmap(int bitmap);
        /// <summary>
        /// The handle here, like the bitmap in CreateFromBitmap, crosses as a plain int.
        /// PreserveSig hands the int result back exactly as the COM method returns it, so the
        /// caller must interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int CreateFromHandle(int handle);
        /// <summary>
        /// ComAliasName only records that the int is an OLE_HANDLE. To .NET the result is an
        /// ordinary int, and hdc is passed the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int MakeBitmap(int hdc);
        /// <summary>
        /// The size and bpp arrive as three separate ints, for example Create(640, 480, 24), and
        /// the int result comes back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int Create(int width, int height, int bpp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Clear(int val);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void SetStdPalette();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern bool IsValid();
        /// <summary>
        /// From here on, most transforms return bool, so success has to be read from each return
        /// value before the next call is chained.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool Flip();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool Mirror();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool Rotate(float angle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool RotateLeft();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        public virtual extern bool RotateRight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        public virtual extern bool Rotate180();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        public virtual extern bool Negative();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern bool GrayScale();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern bool Resample(int newx, int newy, int fast);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern bool DecreaseBpp(int bpp, int errordiffusion);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern bool IncreaseBpp(int bpp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern bool Dither(int method);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern bool Crop(int left, int top, int right, int bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern bool Threshold(int level);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        public virtual extern bool Colorize(int hue, int sat);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        public virtual extern bool Light(int Light, int contrast);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        public virtual extern float Mean();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        public virtual extern bool Dilate(int Ksize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern bool Erode(int Ksize);
        /// <summary>
        /// kernel is passed by reference as a single int, not as an array. This signature does not
        /// fix how many ints the COM side reads from that reference; Ksize, Kfactor and Koffset go
        /// by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        public virtual extern bool Filter(ref int kernel, int Ksize, int Kfactor, int Koffset);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        public virtual extern int GetNumFrames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        public virtual extern int GetFrame();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        public virtual extern void SetFrame(int nFrame);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        public virtual extern int GetTransIndex();
        /// <summary>
        /// The transparent color comes back as an unsigned OLE_COLOR, but SetTransColor takes a
        /// signed int. Passing a read value back therefore needs an explicit unchecked cast in C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetTransColor();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        public virtual extern void SetTransIndex(int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        public virtual extern void SetTransColor(int color);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        public virtual extern int GetPaletteSize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int GetPalette();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetPaletteColor(int index);
        /// <summary>
        /// Like Filter, pal is a single int passed by reference, with ncolors passed as a separate
        /// count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        public virtual extern void SetPalette(ref int pal, int ncolors);
        /// <summary>
        /// SetPaletteIndex and SetPixelColor take the same uint OLE_COLOR that GetPaletteColor and
        /// GetPixelColor return, so a color can move between them without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        public virtual extern void SetPaletteIndex(int index, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        public virtual extern void SetGrayPalette();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2d)]
        public virtual extern bool IsGrayScale();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2e)]
        public virtual extern bool IsIndexed();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2f)]
        public virtual extern void SwapIndex(int index1, int index2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x30)]
        public virtual extern void HuePalette(float correction);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        public virtual extern bool IsInside(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int GetPixelIndex(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x33)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint GetPixelColor(int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x34)]
        public virtual extern void SetPixelIndex(int x, int y, int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x35)]
        public virtual extern void SetPixelColor(int x, int y, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x36)]
        public virtual extern int GetWidth();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x37)]
        public virtual extern int GetHeight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x38)]
        public virtual extern int GetNumColors();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x39)]
        public virtual extern int GetColorType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3a)]
        public virtual extern int GetBpp();
        /// <summary>
        /// This declaration hides object.GetType. On an AxImageClass reference it returns the
        /// control's int, so obtaining the runtime Type needs a cast to object first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3b)]
        public virtual extern int GetType();
        /// <summary>
        /// The BSTR result is converted by the marshaler into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3d)]
        public virtual extern int GetJpegQuality();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3e)]
        public virtual extern void SetJpegQuality(int q);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3f)]
        public virtual extern int GetXDPI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x40)]
        public virtual extern int GetYDPI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x41)]
        public virtual extern void SetXDPI(int dpi);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x42)]
        public virtual extern void SetYDPI(int dpi);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x43)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int CopyToHandle();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x44)]
        public virtual extern int StringToFormat([MarshalAs(UnmanagedType.BStr)] string extension);
        /// <summary>
        /// UnmanagedType.Struct marshals the ref object as a VARIANT in both directions. Width and
        /// height are shorts here, unlike the int sizes Create and Resample take, so values above
        /// 32767 cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x45)]
        public virtual extern void SetGray8Image([MarshalAs(UnmanagedType.Struct)] ref object image, short width, short height);
        /// <summary>
        /// Uses the same by-reference VARIANT form as SetGray8Image, but with no size arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void SetJpgImage([MarshalAs(UnmanagedType.Struct)] ref object image);
        /// <summary>
        /// Load and Save both take the file name as a BSTR and an int ImageType. StringToFormat
        /// also returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int Load([MarshalAs(UnmanagedType.BStr)] string FileName, int ImageType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int Save([MarshalAs(UnmanagedType.BStr)] string FileName, int ImageType);
        /// <summary>
        /// -550 is the standard OLE dispatch id for a stock Refresh method. It is the only negative
        /// id among these members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-550)]
        public virtual extern void Refresh();

        // Events
        public virtual extern event _DAxImageEvents_ClickEventHandler Click;
    }
}
