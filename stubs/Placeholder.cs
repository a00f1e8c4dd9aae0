namespace UnityEngine { public class Object {} }
namespace Boo.Lang { }
namespace Boo.Lang.Runtime { }
namespace UnityScript.Lang { }
