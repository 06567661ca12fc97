using System;

internal sealed class CryptoProvider
{
    #region 私有变量
    /// <summary>
    /// RSA算法服务类
    /// </summary>
    private static BFDX.Cryptography.RSAsvr __rsaSvr;

    /// <summary>
    /// MD5算法服务类
    /// </summary>
    private static System.Security.Cryptography.MD5CryptoServiceProvider __md5SvrProv;

    /// <summary>
    /// AES算法服务类
    /// </summary>
    private static BFDX.Cryptography.AESsvr __aesSvr;
    #endregion

    #region 静态方法
    /// <summary>
    /// 获取 RSA 算法服务类的最新值。
    /// </summary>
    public static BFDX.Cryptography.RSAsvr GetRsa()
    {
        // This getter and the two below return null until Initialize has run.
        return __rsaSvr;
    }

    /// <summary>
    /// 获取 MD5 算法服务类的最新值。
    /// </summary>
    public static System.Security.Cryptography.MD5CryptoServiceProvider GetMd5()
    {
        return __md5SvrProv;
    }

    /// <summary>
    /// 获取 AES 算法服务类的最新值。
    /// </summary>
    public static BFDX.Cryptography.AESsvr GetAes()
    {
        return __aesSvr;
    }

    /// <summary>
    /// 创建各算法服务类并设置 AES 初始向量。
    /// </summary>
    public static void Initialize()
    {
        __aesSvr = new BFDX.Cryptography.AESsvr();
        __rsaSvr = new BFDX.Cryptography.RSAsvr(StringResolver.GetString(1686954573));
        __md5SvrProv = new System.Security.Cryptography.MD5CryptoServiceProvider();

        // The IV is set only here. The key setters below leave it alone.
        __aesSvr.IV = System.Convert.FromBase64String(StringResolver.GetString(1686961790));
    }

    /// <summary>
    /// 设置 AES 算法服务类的密钥。
    /// </summary>
    /// <param name="key">密钥字符串</param>
    public static void SetAesKeyFromText(string key)
    {
        if (string.IsNullOrEmpty(key))
            key = string.Empty;
        // The key is the 16-byte MD5 digest of the ASCII bytes, so null and empty text give the
        // same key. ASCII encoding turns every non-ASCII character into '?', so such texts can
        // produce the same key. Initialize must have run first.
        __aesSvr.Key = Md5Hash(System.Text.Encoding.ASCII.GetBytes(key));
    }

    /// <summary>
    /// 设置 AES 算法服务类的密钥。
    /// </summary>
    /// <param name="key"></param>
    public static void SetAesKey(byte[] key)
    {
        // The key is stored as passed, with no length check here.
        __aesSvr.Key = key;
    }

    /// <summary>
    /// 采用 AES 算法服务类解密数据。
    /// </summary>
    /// <param name="data">数据字节数组</param>
    /// <returns>返回解密后的数据字节数组</returns>
    public static byte[] AesDecrypt(byte[] data)
    {
        // Returns null instead of throwing, both before Initialize and for null data.
        return (__aesSvr == null || data == null) ? null : __aesSvr.Decrypt(data);
    }

    /// <summary>
    /// 采用 AES 算法服务类加密数据。
    /// </summary>
    /// <param name="data">数据字节数组</param>
    /// <returns>返回加密后的数据字节数组</returns>
    public static byte[] AesEncrypt(byte[] data)
    {
        return (__aesSvr == null || data == null) ? null : __aesSvr.Encrypt(data);
    }

    /// <summary>
    /// 采用 MD5 算法服务类提取 MD5 码字节数组。
    /// </summary>
    /// <param name="data">数据字节数组</param>
    /// <returns>返回数据 MD5 码的字节数组</returns>
    public static byte[] Md5Hash(byte[] data)
    {
        // Returns null before Initialize or for null data.
        return (__md5SvrProv == null || data == null) ? null : __md5SvrProv.ComputeHash(data);
    }
    #endregion
}
