// Stand-in for the engine namespaces that the persistent type model's files import without using a type of them;
// each namespace has to exist.
namespace UnityEngine.Audio { internal static class PersistentModelNamespace { } }
namespace UnityEngine.Networking { internal static class PersistentModelNamespace { } }
namespace UnityEngine.Profiling { internal static class PersistentModelNamespace { } }
namespace UnityEngine.Tilemaps { internal static class PersistentModelNamespace { } }
namespace UnityEngine.UI.Extensions { internal static class PersistentModelNamespace { } }
namespace UnityEngine.Video { internal static class PersistentModelNamespace { } }
namespace UnityEngine.XR { internal static class PersistentModelNamespace { } }
namespace UnityEngine.XR.WSA { internal static class PersistentModelNamespace { } }
