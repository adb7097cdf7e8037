namespace SystemKernel.Projects
{
    /// <summary>
    /// 项目改变委托
    /// </summary>
    public delegate void ProjectChangeEventHandler(object sender, ProjectChangeEventArgs e);
}
