/*
 * Empty abstract base component with no state beyond the IComponent marker.
 */
using Artemis.Interface;
public abstract class AbstractOjectActionComponent : IComponent {
    public AbstractOjectActionComponent() {
    }
}
