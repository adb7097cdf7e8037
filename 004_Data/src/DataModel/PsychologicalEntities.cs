namespace Data.DataModel
{
    using SqlServerReplacement;

    public partial class PsychologicalEntities
    {
        /// <summary>
        /// 在第一次创建数据容器之前, 让 Mono 的 EF4 能读取模型(见 stubs/SqlServerReplacement)。
        /// </summary>
        static PsychologicalEntities()
        {
            Ef4OnMono.Install();
        }
    }
}
