namespace com.zc.dto.midebex
{
    /// <summary>目录标题（不被读取）</summary>
    public class Title
    {
    }
}
