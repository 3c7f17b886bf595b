// Stand-in for Unity's UnityScript runtime: ImageEffects.cs imports these namespaces and uses nothing
// from them. A namespace exists for another assembly only through a type in it.
namespace Boo.Lang { internal class Namespace {} }

namespace UnityScript.Lang { internal class Namespace {} }
