namespace Business
{
    /// <summary>
    /// 业务逻辑层基类。
    /// </summary>
    public class bllBase
    {
    }
}
