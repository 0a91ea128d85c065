namespace Models
{
    /// <summary>
    /// 参数模型 (frmBusinessPOS.Validation.cs 的别名 PM 指向此处)
    /// </summary>
    public class ParameterModel
    {
    }
}
