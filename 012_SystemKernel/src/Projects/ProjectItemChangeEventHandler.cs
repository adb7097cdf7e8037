namespace SystemKernel.Projects
{
    /// <summary>
    /// 项目变更委托
    /// </summary>
    public delegate void ProjectItemChangeEventHandler(object sender, ProjectItemChangeEventArgs e);
}
