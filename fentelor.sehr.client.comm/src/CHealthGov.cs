/*
 * Reads the whole key file named by the EHRClient singleton's HealthOrg.GovPublicFile setting and
 * returns its raw bytes, turning any failure into an EHRException.
 */
using System;
using System.IO;
using fentelor.sehr.comm;

namespace fentelor.sehr.client.comm
{
    public class CHealthGov
    {
        /// <summary>
        /// 从文件中获取公钥
        /// </summary>
        /// <returns>公钥信息</returns>
        public static byte[] GetPublicKey()
        {
            try
            {
                string strFile = EHRClient.Instance().HealthOrg.GovPublicFile;
                return File.ReadAllBytes( strFile );
            }
            catch(Exception e)
            {
                // A null or missing path, an unreadable file, or a null client or HealthOrg all
                // end here, with the original message kept in the detail text.
                throw new EHRException( "获取卫生局公钥信息时出错", "CHealthGov.GetPublicKey() ; Message = " + e.Message );
            }
            
        }
    }
}
