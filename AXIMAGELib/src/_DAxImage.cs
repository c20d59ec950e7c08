/*
 * Declares the managed IDispatch contract for an image control. It covers loading and saving by
 * file name, building images from handles, bitmaps or sizes, and reading and writing pixels,
 * palettes, frames, transparency and resolution, plus a set of transform and filter calls. Each
 * member is an extern stub marked InternalCall with no managed body, so the runtime turns a call
 * into an IDispatch invocation keyed by the member's DispId. Results come back only as return
 * values of the declared types, and GetLastError exposes a text message from the control.
 */
namespace AXIMAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only interface (InterfaceIsIDispatch): calls go through IDispatch by DispId.
    /// The DispIds, not the method order or names, must match the control's type library, and
    /// changing one rebinds the call to a different member.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("4fed1ac4-6cf3-11d6-bb83-9fdd9223647d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _DAxImage
    {
        /// <summary>
        /// DispId -550 is the standard DISPID_REFRESH, so this member is the stock Refresh that
        /// containers and scripts expect on a control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-550)]
        void Refresh();
        /// <summary>
        /// Parameters cross as VARIANTs through Invoke, and the BStr marshaling turns FileName into
        /// a BSTR that the runtime allocates and frees around the call.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int Load([MarshalAs(UnmanagedType.BStr)] string FileName, int ImageType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        int Save([MarshalAs(UnmanagedType.BStr)] string FileName, int ImageType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        int CreateFromHandle(int handle);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CreateFromBitmap(int bitmap);
        /// <summary>
        /// The ComAliasName attribute records the type library alias only, so the managed caller
        /// still receives an int and must treat it as a handle value.
        /// </summary>
        [return: ComAliasName("stdole.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        int MakeBitmap(int hdc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        int Create(int width, int height, int bpp);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Clear(int val);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void SetStdPalette();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        bool IsValid();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        bool Flip();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Mirror();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        bool Rotate(float angle);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RotateLeft();
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RotateRight();
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Rotate180();
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Negative();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        bool GrayScale();
        /// <summary>
        /// DispIds are written in mixed hex and decimal, but apart from Refresh at -550 they run
        /// without gaps from 3 to 70; for example 0x13 is 19 and the following member is 20.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Resample(int newx, int newy, int fast);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        bool DecreaseBpp(int bpp, int errordiffusion);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        bool IncreaseBpp(int bpp);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Dither(int method);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Crop(int left, int top, int right, int bottom);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Threshold(int level);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        bool Colorize(int hue, int sat);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        bool Light(int Light, int contrast);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float Mean();
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Dilate(int Ksize);
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Erode(int Ksize);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Filter(ref int kernel, int Ksize, int Kfactor, int Koffset);
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetNumFrames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        int GetFrame();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFrame(int nFrame);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetTransIndex();
        /// <summary>
        /// OLE_COLOR values come back as uint, but SetTransColor takes int, so a color with the
        /// high bit set needs an unchecked cast; for example, 0x80000005 reads as 2147483653 but
        /// goes in as -2147483643.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        uint GetTransColor();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        void SetTransIndex(int index);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTransColor(int color);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPaletteSize();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        int GetPalette();
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        uint GetPaletteColor(int index);
        /// <summary>
        /// Like the filter kernel, the palette crosses as a single by-reference int, and ncolors is
        /// passed separately by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        void SetPalette(ref int pal, int ncolors);
        /// <summary>
        /// Unlike SetTransColor, this setter takes the color as uint with the OLE_COLOR alias, so a
        /// value read by GetPaletteColor can be passed back without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        void SetPaletteIndex(int index, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetGrayPalette();
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsGrayScale();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        bool IsIndexed();
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SwapIndex(int index1, int index2);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HuePalette(float correction);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsInside(int x, int y);
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPixelIndex(int x, int y);
        /// <summary>
        /// An OLE_COLOR holds red in the low byte, then green and blue, so pure red reads as
        /// 0x000000FF and pure blue as 0x00FF0000.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        uint GetPixelColor(int x, int y);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPixelIndex(int x, int y, int index);
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPixelColor(int x, int y, [ComAliasName("stdole.OLE_COLOR")] uint color);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        int GetWidth();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        int GetHeight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        int GetNumColors();
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetColorType();
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetBpp();
        /// <summary>
        /// Through a reference typed as _DAxImage, GetType() binds to this member with DispId 0x3b
        /// and not to object.GetType(), so call it on an object-typed reference to get the runtime
        /// Type.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetType();
        /// <summary>
        /// The marshaler copies the BSTR returned by the control into a managed string and then
        /// frees it, so the caller owns nothing unmanaged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string GetLastError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        int GetJpegQuality();
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetJpegQuality(int q);
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetXDPI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        int GetYDPI();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        void SetXDPI(int dpi);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetYDPI(int dpi);
        [return: ComAliasName("stdole.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43)]
        int CopyToHandle();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        int StringToFormat([MarshalAs(UnmanagedType.BStr)] string extension);
        /// <summary>
        /// UnmanagedType.Struct makes image a VARIANT passed by reference, and width and height are
        /// 16-bit short, so sizes go up to 32767 and a value such as 40000 needs an unchecked cast
        /// that wraps to -25536.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetGray8Image([MarshalAs(UnmanagedType.Struct)] ref object image, short width, short height);
        /// <summary>
        /// As with SetGray8Image, the image travels as a VARIANT by reference, so the control can
        /// replace the object the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        void SetJpgImage([MarshalAs(UnmanagedType.Struct)] ref object image);
    }
}
