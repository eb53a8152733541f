// Stand-in for the framework's namespaces that the Serialized* inspectors name; compiled into the module.
namespace VeldaRia.Makinom.Adapters
{
}

namespace VeldaRia.Makinom.Widgets
{
}

namespace VeldaRia.Makinom.Parameters
{
}
