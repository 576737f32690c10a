/*
 * Builds two identifier strings from WMI queries, taking a SerialNumber property from Win32
 * processor or operating system instances. Each string is MD5-hashed through HashToKey and
 * uppercased, and an empty or all-whitespace source yields "".
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

internal class HardwareId
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetMacAddress()
    {
        // The literal is kept unless some instance reports IsHybridCardPresent as true, so the
        // result is normally non-empty; if several instances match, the last one wins.
        string text = "YES-NORTHWINDDEVICES2009";
        using (var managementClass = new System.Management.ManagementClass("win32_processor"))
        {
            var managementObjectCollection = managementClass.GetInstances();
            foreach (System.Management.ManagementObject managementObject in managementObjectCollection)
            {
                if ((bool)managementObject["IsHybridCardPresent"])
                {
                    text = managementObject["SerialNumber"].ToString();
                }
                managementObject.Dispose();
            }
        }
        bool flag = text.Trim() != "";
        string result;
        if (flag)
        {
            result = HashToKey(text.Trim()).ToUpper();
        }
        else
        {
            result = "";
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetBoardSerial()
    {
        string text = "";
        var managementClass = new System.Management.ManagementClass("Win32_OperatingSystem");
        var managementObjectCollection = managementClass.GetInstances();
        var enumerator = managementObjectCollection.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var managementObject = (System.Management.ManagementObject)enumerator.Current;
            // Each iteration overwrites text, so the last instance's serial is the one used.
            text = managementObject.Properties["SerialNumber"].Value.ToString();
        }
        bool flag = text.Trim() != "";
        string result;
        if (flag)
        {
            result = HashToKey(text.Trim()).ToUpper();
        }
        else
        {
            result = "";
        }
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string HashToKey(string e)
    {
        MD5 md = new MD5CryptoServiceProvider();
        // Encoding.Default is used, so the bytes hashed depend on the runtime's default encoding.
        byte[] bytes = Encoding.Default.GetBytes(e);
        byte[] array = md.ComputeHash(bytes);
        string text = "";
        string text2 = "";
        foreach (byte b in array)
        {
            text2 += Convert.ToString(b, 16).PadLeft(2, '0');
        }
        for (int j = 0; j < text2.Length; j++)
        {
            text += text2[j];
            // The 16-byte hash gives 32 lowercase hex characters. A dash follows positions 7, 15
            // and 23 but not 31, so the result has the form xxxxxxxx-xxxxxxxx-xxxxxxxx-xxxxxxxx
            // (35 characters).
            bool flag = j > 6 && j < text2.Length - 1 && (j + 1) % 8 == 0;
            if (flag)
            {
                text += "-";
            }
        }
        return text;
    }
}
