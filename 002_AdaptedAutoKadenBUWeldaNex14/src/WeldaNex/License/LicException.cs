/*
 * Exception carrying a license error code and a detail type; its Message builds a Japanese text
 * from the two. The codes can be set through the constructors or the properties, and Message reads
 * them on each access, so changing them later changes the message.
 */
using System;

namespace WeldaNex.License
{
    public class LicException : Exception
    {
        /// <summary>
        /// Both default to None, so the parameterless constructor yields the no-error text.
        /// </summary>
        LicError		    error = LicError.None;
        LicErrorType	    errorType = LicErrorType.None;

        //------------------------------------------------------
        public LicError Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        public LicErrorType ErrorType
        {
            get { return this.errorType; }
            set { this.errorType = value; }
        }

        //------------------------------------------------------
        public override string Message
        {
            get
            {
                string strError = string.Empty;

                // A value outside the enum, such as a cast integer, falls to the default
                // unknown-error text.
                switch( this.error )
                {
                    case LicError.None:
                        strError = "エラーはありません。";
                        break;
                    case LicError.Empty:
                        strError = "PC識別情報が未設定です。";
                        break;
                    case LicError.PcIdDifferent:
                        strError = "PC識別情報がこのPCのものではありません。";
                        break;
                    case LicError.BadMacAddress:
                        strError = "MACアドレスのエラーです。";
                        break;
                    case LicError.BadHddSerialNumber:
                        strError = "HDDシリアル番号のエラーです。";
                        break;
                    case LicError.BadProgramName:
                        strError = "プログラム名のエラーです。";
                        break;
                    case LicError.BadLicenseKeyString:
                        strError = "ライセンスキーのエラーです。";
                        break;
                    case LicError.BadExpireDate:
                        strError = "有効期限のエラーです。";
                        break;
                    default:
                        strError = "不明なエラーです。";
                        break;
                }

                string strErrorType = string.Empty;
                switch( this.errorType )
                {
                    case LicErrorType.None:
                        strErrorType = "エラーはありません。";
                        break;
                    case LicErrorType.Null:
                        strErrorType = "値がありません。";
                        break;
                    case LicErrorType.EmptyString:
                        strErrorType = "文字列が空文字列です。";
                        break;
                    case LicErrorType.BadFormat:
                        strErrorType = "不正な書式です。";
                        break;
                    case LicErrorType.StringTooLong:
                        strErrorType = "文字列が長すぎます。";
                        break;
                    case LicErrorType.BadChar:
                        strErrorType = "不正な文字です。";
                        break;
                    case LicErrorType.MissingMacAddress:
                        strErrorType = "MACアドレスが足りません。";
                        break;
                    case LicErrorType.BadValue:
                        strErrorType = "不正な値です。";
                        break;
                    default:
                        strErrorType = "不明なエラーです。";
                        break;
                }

                // Only the main text is returned for None and Empty; every other error gets the
                // detail in parentheses on a new line. For example, BadMacAddress with
                // MissingMacAddress gives the MAC address error followed by "(MACアドレスが足りません。)".
                if( this.error == LicError.None || this.error == LicError.Empty || strErrorType == string.Empty )
                {
                    return strError;
                }
                else
                {
                    return strError + "\n" + "(" + strErrorType + ")";
                }
            }
        }

        //-------------------------------------------------------------
        public LicException(){}
        /// <summary>
        /// Message is overridden, so the text comes only from the codes and nothing is passed to
        /// the base constructor.
        /// </summary>
        public LicException( LicError _error ){ this.error = _error; }
        public LicException( LicError _error, LicErrorType _errorType )
        {
            this.error = _error;
            this.errorType = _errorType;
        }

        //-------------------------------------------------------------
        public enum LicError
        {
            /// <summary>
            /// Main error categories, each mapped to its own text in Message.
            /// </summary>
            None,
            Empty,
            PcIdDifferent,
            BadMacAddress,
            BadHddSerialNumber,
            BadProgramName,
            BadLicenseKeyString,
            BadExpireDate
        }

        //-------------------------------------------------------------
        public enum LicErrorType
        {
            /// <summary>
            /// Detail kinds, shown in parentheses after the main text.
            /// </summary>
            None,
            Null,
            EmptyString,
            BadFormat,
            StringTooLong,
            BadChar,
            MissingMacAddress,
            BadValue
        }
    }
}
