namespace BrilaTor.Validate
{
    /// <summary>
    /// 判断必填字段是否已填写的回调。
    /// </summary>
    public delegate bool NotNullFieldValidate();
}
