// Stand-in for the Artemis entity system, which is not served here: only the component marker and
// the entity type that the scripts name.
namespace Artemis.Interface
{
	public interface IComponent
	{
	}
}

namespace Artemis
{
	public class Entity
	{
	}
}
