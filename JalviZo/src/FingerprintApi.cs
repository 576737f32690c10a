/*
 * Declares static methods bound by P/Invoke to native entry points, mostly in ZAZAPIt.dll, with
 * one import each from ARTH_DLL.dll and eAlgDLL.dll. OpenDeviceEx writes an IntPtr into the
 * caller's variable, and most of the other ZAZAPIt imports take such an IntPtr as their first
 * argument. Nearly all of those also take a uint second argument. Every import returns an int, and
 * ErrToStr takes an int and returns a string. Buffers go to native code either as a byte[] or as a
 * ref byte to the first element of the caller's array. CheckPresence is the only method with a
 * managed body, and it makes no native call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal class FingerprintApi
{
    /// <summary>
    /// p0 is passed by reference so the native side can store an IntPtr in the caller's variable;
    /// the five int arguments go in by value.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZOpenDeviceEx")]
    public static extern int OpenDeviceEx(ref IntPtr p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZGetImage")]
    public static extern int GetImage(IntPtr p0, uint p1);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZGenChar")]
    public static extern int GenChar(IntPtr p0, uint p1, int p2);

    /// <summary>
    /// A ref byte parameter hands over the address of one byte, so a caller passes the first
    /// element of an array to expose the whole buffer, and that array must be large enough for
    /// whatever is written.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZShowFingerData")]
    public static extern int ShowFingerData(IntPtr p0, ref byte p1);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZRegModule")]
    public static extern int RegModule(IntPtr p0, uint p1);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZStoreChar")]
    public static extern int StoreChar(IntPtr p0, uint p1, int p2, int p3);

    /// <summary>
    /// p2 is passed by reference, so a second int comes back besides the return value.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZMatch")]
    public static extern int Match(IntPtr p0, uint p1, ref int p2);

    /// <summary>
    /// Search and HighSpeedSearch have identical signatures, and each returns two extra ints
    /// through p5 and p6.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZSearch")]
    public static extern int Search(IntPtr p0, uint p1, int p2, int p3, int p4, ref int p5, ref int p6);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZHighSpeedSearch")]
    public static extern int HighSpeedSearch(IntPtr p0, uint p1, int p2, int p3, int p4, ref int p5, ref int p6);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZDelChar")]
    public static extern int DelChar(IntPtr p0, uint p1, int p2, int p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZEmpty")]
    public static extern int Empty(IntPtr p0, uint p1);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZReadParTable")]
    public static extern int ReadParTable(IntPtr p0, uint p1, ref byte p2);

    /// <summary>
    /// Takes a byte[] directly rather than a ref byte, so the array itself is marshaled as a
    /// pointer to its first element.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZReadInfPage")]
    public static extern int ReadInfPage(IntPtr p0, uint p1, byte[] p2);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZTemplateNum")]
    public static extern int TemplateNum(IntPtr p0, uint p1, ref int p2);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZWriteReg")]
    public static extern int WriteReg(IntPtr p0, uint p1, int p2, int p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZSetBaud")]
    public static extern int SetBaud(IntPtr p0, uint p1, int p2);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZSetSecurLevel")]
    public static extern int SetSecurLevel(IntPtr p0, uint p1, int p2);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZSetPacketSize")]
    public static extern int SetPacketSize(IntPtr p0, uint p1, int p2);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZGetRandomData")]
    public static extern int GetRandomData(IntPtr p0, uint p1, ref byte p2);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZSetChipAddr")]
    public static extern int SetChipAddr(IntPtr p0, uint p1, ref byte p2);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZReadIndexTable")]
    public static extern int ReadIndexTable(IntPtr p0, uint p1, int p2, ref byte p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZDoUserDefine")]
    public static extern int DoUserDefine(IntPtr p0, uint p1, int p2, int p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZLoadChar")]
    public static extern int LoadChar(IntPtr p0, uint p1, int p2, int p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZUpChar")]
    public static extern int UpChar(IntPtr p0, uint p1, int p2, ref byte p3, ref int p4);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZDownChar")]
    public static extern int DownChar(IntPtr p0, uint p1, int p2, ref byte p3, ref int p4);

    /// <summary>
    /// The image buffer is a byte[], while the int length p3 travels by reference next to it.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZUpImage")]
    public static extern int UpImage(IntPtr p0, uint p1, byte[] p2, ref int p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZDownImage")]
    public static extern int DownImage(IntPtr p0, uint p1, ref byte p2, ref int p3);

    /// <summary>
    /// Takes no handle, so it works only on the byte array and string it is given.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZImgData2BMP")]
    public static extern int ImgData2Bmp(byte[] p0, string p1);

    /// <summary>
    /// This is the only handle-taking import without a uint second argument; with no CharSet set,
    /// its ref string is marshaled as ANSI.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZGetImgDataFromBMP")]
    public static extern int GetImgDataFromBmp(IntPtr p0, ref string p1, ref byte p2, ref int p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZReadInfo")]
    public static extern int ReadInfo(IntPtr p0, uint p1, int p2, ref byte p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZWriteInfo")]
    public static extern int WriteInfo(IntPtr p0, uint p1, int p2, ref byte p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZSetPwd")]
    public static extern int SetPwd(IntPtr p0, uint p1, ref byte p2);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZVfyPwd")]
    public static extern int VerifyPwd(IntPtr p0, uint p1, ref byte p2);

    /// <summary>
    /// The file name goes by ref string in both directions, marshaled as ANSI like the other string
    /// parameters.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZUpChar2File")]
    public static extern int UpChar2File(IntPtr p0, uint p1, int p2, ref string p3);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZDownCharFromFile")]
    public static extern int DownCharFromFile(IntPtr p0, uint p1, int p2, ref string p3);

    /// <summary>
    /// SetCharLen and GetCharLen take no handle argument, only an int value or an int reference.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZSetCharLen")]
    public static extern int SetCharLen(int p0);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZGetCharLen")]
    public static extern int GetCharLen(ref int p0);

    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZSetledsound")]
    public static extern int SetLedSound(IntPtr p0, uint p1, byte p2, byte p3, byte p4, byte p5, ref string p6);

    /// <summary>
    /// Because the return type is declared as string, the marshaler turns the native return value
    /// into a managed string.
    /// </summary>
    [DllImport("ZAZAPIt.dll", EntryPoint = "ZAZErr2Str")]
    public static extern string ErrToStr(int p0);

    /// <summary>
    /// These come from separate libraries and take no handle, only two byte buffers passed by
    /// reference.
    /// </summary>
    [DllImport("ARTH_DLL.dll", EntryPoint = "Match2Fp")]
    public static extern int Match2Fp(ref byte p0, ref byte p1);

    [DllImport("eAlgDLL.dll", EntryPoint = "CharMatch")]
    public static extern int CharMatch(ref byte p0, ref byte p1);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int CheckPresence(IntPtr handle)
    {
        // handle is never read and 1 is always returned, so any check on this result sees the same
        // value.
        return 1;
    }
}
