/*
 * Converts objects to protected text and back for the license, cache and date-check files.
 * GetSerializedString writes an object as XML and optionally passes it to EncryptString, which
 * TripleDES-encrypts the UTF-8 bytes with the class's static key and IV and Base64-encodes the
 * result. GetDeserializedObject reverses the steps through DecryptString and XmlSerializer. Every
 * method logs a failure through ErrorManager and rethrows it wrapped in a new Exception with the
 * same message, so callers must catch.
 */
using System;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;

using WeldaNex.Error;

namespace WeldaNex.License
{
    public class LicEncryptor
    {
        /// <summary>
        /// A 24-byte key and an 8-byte IV shared by both directions; text can be read back only
        /// with the same values it was written with.
        /// </summary>
        static byte[] desKey =
            new byte[] {	0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08,
						    0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10,
						    0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18  };
        static byte[] desIV =
            new byte[] {	0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08   };

        //------------------------------------------------------------------
        public static string EncryptString( string srcString ) 
        {
            string base64Srctring = string.Empty;

            MemoryStream ms = null;
            CryptoStream cryptStream = null;

            try
            {
                // The provider's default settings apply: CBC mode with PKCS7 padding.
                ICryptoTransform desencrypt = (new TripleDESCryptoServiceProvider()).CreateEncryptor( desKey, desIV );

                byte[] bytIn = System.Text.Encoding.UTF8.GetBytes( srcString );			// byte配列へ変換

                ms = new MemoryStream();
                cryptStream = new CryptoStream( ms, desencrypt, CryptoStreamMode.Write );	// 暗号化データ取得ストリーム

                // 出力バッファへ書き込み
			    cryptStream.Write( bytIn, 0, bytIn.Length );
                // FlushFinalBlock writes the padded last block; without it the tail of the data
                // would be missing from ms.
                cryptStream.FlushFinalBlock();
                
                // String値 と 暗号化されたbyte配列 を対応付けているコードセットを使用して、指定されたbyte配列の内容からなる一連の文字をString型へ変換
                base64Srctring	= Convert.ToBase64String( ms.ToArray(), Base64FormattingOptions.InsertLineBreaks );

            }
            catch( Exception ex )
            {
                ErrorManager.ShowDebugMessage( ex );
                // Wrapping keeps the original exception as InnerException.
                throw new Exception( ex.Message, ex );
            }
            finally
            {
                if( cryptStream != null )
                {
                    cryptStream.Close();
                }
                if( ms != null )
                {
                    ms.Close();
                }
            }

            return base64Srctring;
        }

        //------------------------------------------------------------------
        public static string DecryptString( string base64Srctring ) 
        {
            string strResult = string.Empty;

            MemoryStream ms = null;
            CryptoStream cryptStream = null;
            StreamReader reader = null;
            
            try
            {
                ICryptoTransform desencrypt = (new TripleDESCryptoServiceProvider()).CreateDecryptor( desKey, desIV );

                // Convert.FromBase64String ignores the line breaks inserted by EncryptString, so
                // the text round-trips.
                ms = new MemoryStream( Convert.FromBase64String( base64Srctring ) );
                cryptStream = new CryptoStream( ms, desencrypt, CryptoStreamMode.Read );	// 暗号化データ取得ストリーム
                // StreamReader defaults to UTF-8, matching EncryptString; decryption errors
                // surface while this reader reads.
                reader = new StreamReader( cryptStream );
                strResult = reader.ReadToEnd();
            }
            catch( Exception ex )
            {
                ErrorManager.ShowDebugMessage( ex );
                throw new Exception( ex.Message, ex );
            }
            finally
            {
                if( reader != null )
                {
                    reader.Close();
                }
                if( cryptStream != null )
                {
                    cryptStream.Close();
                }
                if( ms != null )
                {
                    ms.Close();
                }
            }

            return strResult;
        }

        //------------------------------------------------------------------
        public static string GetSerializedString( object obj, bool encrypt )
        {
            string strData = string.Empty;

            MemoryStream msTemp = null;
            StreamWriter wrTemp = null;
            StreamReader rdTemp = null;
     
            try
            {
                // The serializer is built from the runtime type, so reading the text back needs
                // that same type passed to GetDeserializedObject.
                XmlSerializer serializer = new XmlSerializer( obj.GetType() );

                msTemp = new MemoryStream();
                wrTemp = new StreamWriter( msTemp );

                serializer.Serialize( wrTemp, obj );

                rdTemp = new StreamReader( msTemp );
                // Serializing leaves the stream positioned at its end; rewinding lets the reader
                // return the whole XML.
                msTemp.Seek( 0, System.IO.SeekOrigin.Begin );
                strData = rdTemp.ReadToEnd();

                if( encrypt )
                {
                    strData = EncryptString( strData );
                }
            }
            catch( Exception ex )
            {
                ErrorManager.ShowDebugMessage( ex );
                throw new Exception( ex.Message, ex );
            }
            finally
            {
                if( rdTemp != null )
                {
                    rdTemp.Close();
                }
                if( wrTemp != null )
                {
                    wrTemp.Close();
                }
                if( msTemp != null )
                {
                    msTemp.Close();
                }
            }

            return strData;
        }

        //------------------------------------------------------------------
        public static object GetDeserializedObject( System.Type type, string strData, bool decrypt )
        {
            object objResult = null;
            StringReader reader = null;

            try
            {
                if( decrypt )
                {
                    strData = DecryptString( strData );
                }

                XmlSerializer serializer = new XmlSerializer( type );

                // Returns the result as object; callers cast it to the type they passed.
                reader = new StringReader( strData );
 
                objResult = serializer.Deserialize( reader );
            }
            catch( Exception ex )
            {
                ErrorManager.ShowDebugMessage( ex );
                throw new Exception( ex.Message, ex );
            }
            finally
            {
                if( reader != null )
                {
                    reader.Close();
                }
            }

            return objResult;
        }
    }
}
