// TeamManager imports these namespaces and uses nothing from them; they are declared so that the
// imports resolve.
namespace Combat
{
}

namespace Combat.Component
{
}

namespace Combat.Data
{
}
