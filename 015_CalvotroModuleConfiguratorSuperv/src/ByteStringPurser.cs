/*
 * Converts typed configuration values to lowercase hex strings and back. GetStringFromType turns a
 * value into bytes by its base type, using BitConverter for numbers or code page 1251 for strings,
 * and writes each byte as two hex digits. FillValueByBytes parses those digit pairs back into
 * bytes and rebuilds a value of the given type. Both methods use the same per-type encoding, so a
 * change to one type's encoding needs the matching change in the other.
 */
using System;
using System.Text;
using System.Globalization;



using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;

namespace Calvotro.ModuleConfigurator.Supervisor
{
    public static class ByteStringPurser
    {
        public static String GetStringFromType(DataType.EBaseType baseType, Object value)
        {
           // Null gives an empty string, which FillValueByBytes turns back into null, or into ""
           // for the String type.
           if (value == null) return String.Empty;
          
            byte[] bytes = null;
           StringBuilder bytesOutput = new StringBuilder();
            if (baseType == DataType.EBaseType.UInt16) bytes = BitConverter.GetBytes(Convert.ToUInt16(value));
            if (baseType == DataType.EBaseType.Int16) bytes = BitConverter.GetBytes(Convert.ToInt16(value));
            // UInt32, Int32 and Float unbox with direct casts, so the boxed value must already be
            // that exact type; UInt16 and Int16 go through Convert and accept other numeric types.
            if (baseType == DataType.EBaseType.UInt32) bytes = BitConverter.GetBytes((UInt32)value);
            if (baseType == DataType.EBaseType.Int32) bytes = BitConverter.GetBytes((Int32)value);
            // A single byte returns at once as two hex digits, so 10 gives "0a"; a byte array is
            // hex-encoded in full below.
            if (baseType == DataType.EBaseType.Byte)
                if (value is byte[])
                    bytes = (byte[])value;
                else return Convert.ToByte(value).ToString("x2");
            if (baseType == DataType.EBaseType.Float) bytes = BitConverter.GetBytes((Single)value);
            if (baseType == DataType.EBaseType.String)
                bytes = System.Text.Encoding.GetEncoding(1251).GetBytes(value.ToString());
            foreach (Byte b in bytes)
                bytesOutput.Append(b.ToString("x2"));
            return bytesOutput.ToString(0, bytesOutput.Length);
        }

        public static Object FillValueByBytes(DataType.EBaseType baseType, String bytes)
        {
            if (bytes.Length == 0)
            {
                if (baseType == DataType.EBaseType.String)
                {
                    return "";
                }
                else
                return null;
            }
            // Each two characters form one byte, so "0a00" gives {0x0a, 0x00}, which ToUInt16
            // reads as 10 on a little-endian machine; an odd trailing character is dropped.
            Byte[] byteArray = new Byte[bytes.Length / 2];
            Object retvalue = null;
            for (int i = 0; i < bytes.Length / 2; i++)
            {
                byteArray[i] = Byte.Parse(bytes.Substring(2 * i, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            if (baseType == DataType.EBaseType.UInt16) retvalue = BitConverter.ToUInt16(byteArray, 0);
            if (baseType == DataType.EBaseType.Int16) retvalue = BitConverter.ToInt16(byteArray, 0);
            if (baseType == DataType.EBaseType.UInt32) retvalue = BitConverter.ToUInt32(byteArray, 0);
            if (baseType == DataType.EBaseType.Int32) retvalue = BitConverter.ToInt32(byteArray, 0);
            if (baseType == DataType.EBaseType.Float) retvalue = BitConverter.ToSingle(byteArray, 0);
            if (baseType == DataType.EBaseType.Byte)
            {
                // One byte comes back as a plain byte and more come back as the array, matching
                // the two Byte cases of GetStringFromType.
                if (byteArray.Length == 1)
                    retvalue = byteArray[0];
                else
                    retvalue = byteArray;
            }      
            if (baseType == DataType.EBaseType.String)
            {
                char[] retstringArray = System.Text.Encoding.GetEncoding(1251).GetChars(byteArray);
                String retstring = null;
                foreach (Char c in retstringArray)
                    retstring += c.ToString();
                retvalue = retstring;
            }
           
            return retvalue;
        }




    }
}
