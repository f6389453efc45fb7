/*
 * Encrypts and decrypts strings with Rijndael in the default CBC mode, producing and accepting
 * Base64 text. Both methods derive the key and IV in the same way from the fixed PASSWORD and SALT
 * through Rfc2898DeriveBytes, which is what lets DecryptString reverse EncryptString. Changing
 * either constant makes existing ciphertext undecryptable.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace StatusMonitor.Util
{
    class Rijndael
    {
        // 鍵長 : 128Bit/192Bit/256Bit
        private static readonly int KEY_LENGTH = 128;

        // 任意の文字列でいいが、暗号化の解除に必要なので、なくさないこと
        // Key=PASSWORD+SALTに16Byte(128Bit)が生成される
        private static readonly string PASSWORD = "ENCRYPTION_PASSWORD_PLACEHOLDER";

        // 任意のバイト配列
        private static readonly byte[] SALT = {
        (byte)0x00,(byte)0x00,(byte)0x00,(byte)0x00,
        (byte)0x00,(byte)0x00,(byte)0x00,(byte)0x00
    };


        // --------------------------------------------------------------------
        // ■ 暗号化メソッド
        // sourceString : 暗号化する文字列データ
        // --------------------------------------------------------------------
        public static string EncryptString(string sourceString)
        {
            // A null input throws ArgumentNullException here.
            byte[] sourceBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

            // RijndaelManagedオブジェクトを作成
            using(RijndaelManaged rijndael = new RijndaelManaged())
            {
                // Rfc2898DeriveBytesを使って、パスワードから共有キーと初期化ベクタを作成
                Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(PASSWORD, SALT);
            
                // KEY_LENGTH / 8 = 16 bytes. The IV is the next 16 bytes of the same derived
                // stream, so both methods must read the key first and the IV second.
                rijndael.Key = deriveBytes.GetBytes(KEY_LENGTH / 8);
                rijndael.IV = deriveBytes.GetBytes(KEY_LENGTH / 8);
            
                // デフォルト(CBCモード)
                using(ICryptoTransform encryptor = rijndael.CreateEncryptor())
                {
                    // TransformFinalBlock pads the last block (PKCS7 by default), so the
                    // ciphertext is a whole number of 16-byte blocks before Base64 encoding.
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length));
                }
            }
        }


        // --------------------------------------------------------------------
        // ■ 復号メソッド
        // sourceString : 復号化する文字列データ
        // --------------------------------------------------------------------
        public static string DecryptString(string sourceString)
        {
            // Throws FormatException on text that is not valid Base64; data encrypted with other
            // settings usually fails in TransformFinalBlock with a CryptographicException.
            byte[] sourceBytes = System.Convert.FromBase64String(sourceString);
        
            // RijndaelManagedオブジェクトを作成
            using(RijndaelManaged rijndael = new RijndaelManaged())
            {        
                // Rfc2898DeriveBytesを使って、パスワードから共有キーと初期化ベクタを作成
                Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(PASSWORD, SALT);
            
                // Must match the derivation in EncryptString byte for byte.
                rijndael.Key = deriveBytes.GetBytes(KEY_LENGTH / 8);
                rijndael.IV = deriveBytes.GetBytes(KEY_LENGTH / 8);
            
                // デフォルト(CBCモード)
                using(ICryptoTransform decryptor = rijndael.CreateDecryptor())
                {
                    // 暗号化されたデータの復号化
                    byte[] targetBytes = decryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length);
            
                    // 復号化されたデータを文字列に変換
                    return System.Text.Encoding.UTF8.GetString(targetBytes);
                }
            }
        }

    }
}
