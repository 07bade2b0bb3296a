// Namespaces that files of the first commit import (CrossServerArenaManager.cs, CurArenaRank.cs,
// HistoryArenaRank.cs) but take no type from: they only need to exist. A namespace that gets a type
// of its own is declared with that type instead.
namespace Utils { }
namespace LuaInterface { }
namespace GodsRoad { }
namespace Outfit { }
namespace ND.TableDefault { }
namespace property { }
namespace Common.Models { }
namespace EventData { }
namespace Effect { }
namespace Role { }
namespace PVP { }
namespace NpcAI { }
namespace NTag { }
namespace Space.UI { }
namespace Team { }
namespace CoinLottery { }
namespace PackExchange { }
namespace Shared.Random { }
namespace Function { }
namespace Noti { }
namespace GameSystem { }
namespace UI { }
