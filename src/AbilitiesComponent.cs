/*
 * Holds an entity's EntityAbilities reference; the constructor and TransferFrom both simply
 * replace it.
 */
using Artemis.Interface;
using UnityEngine;
public class AbilitiesComponent : IComponent {

    public EntityAbilities abilities;

    public AbilitiesComponent( EntityAbilities abilities ) {
        this.abilities = abilities;
    }

    public void TransferFrom( EntityAbilities abilities ) {
        this.abilities = abilities;
    }
}
