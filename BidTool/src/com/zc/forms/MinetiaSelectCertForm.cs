/*
 * Lists encryption certificates of the MINETIA type for the shared certificate picker, through the
 * CA compatible component.
 */
using System.Collections.Generic;
using com.zc.common;

namespace com.zc.forms
{
    /// <summary>
    /// 选择加密证书（MINETIA，经CA兼容组件）
    /// </summary>
    public class MinetiaSelectCertForm : SelectCertForm
    {
        protected override List<string[]> listCert()
        {
            return listCaCert(MisConstants.CERTTYPE_MINETIA);
        }
    }
}
