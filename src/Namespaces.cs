// Namespaces of the game's in-house libraries that scripts import (ButtonColor.cs) but take no
// type from.
namespace GarveLin.Core.Utils { }
namespace GarveLin.Modules.LevelUpAnimation { }
namespace MyNamespace { }
