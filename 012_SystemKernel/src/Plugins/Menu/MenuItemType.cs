namespace SystemKernel.Plugins.Menu
{
    /// <summary>
    /// 菜单类型
    /// </summary>
    public enum MenuItemType
    {
        /// <summary>
        /// 传转菜单
        /// </summary>
        Button,


        /// <summary>
        /// 复选菜单
        /// </summary>
        CheckButton,


        /// <summary>
        /// 下拉菜单
        /// </summary>
        DropDown
    }
}
