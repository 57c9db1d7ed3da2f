namespace com.zc.dto.Settlement
{
    /// <summary>主要工程进度款支付分解（导入时不读取）</summary>
    public class Zjxmjdkzffj
    {
    }
}
