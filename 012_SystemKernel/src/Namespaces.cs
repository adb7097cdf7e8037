// 其余部分以 using 引入、但其中没有用到任何类型的 SystemKernel 命名空间。命名空间只随其中的类型写入程序集，
// 故每个命名空间放一个内部标记类，这些 using 才能编译。
namespace SystemKernel.Descriptor { internal static class NamespaceMarker { } }
namespace SystemKernel.Resources { internal static class NamespaceMarker { } }
namespace SystemKernel.Services.Interface { internal static class NamespaceMarker { } }
namespace SystemKernel.Collection { internal static class NamespaceMarker { } }
namespace SystemKernel.Data { internal static class NamespaceMarker { } }
namespace SystemKernel.Extension { internal static class NamespaceMarker { } }
namespace SystemKernel.Log { internal static class NamespaceMarker { } }
namespace SystemKernel.Logs { internal static class NamespaceMarker { } }
namespace SystemKernel.Misc { internal static class NamespaceMarker { } }
namespace SystemKernel.Service { internal static class NamespaceMarker { } }
namespace SystemKernel.Utils { internal static class NamespaceMarker { } }
