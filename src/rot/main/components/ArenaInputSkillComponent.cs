/*
 * Tags an entity with the ActionType that an arena skill input triggers.
 */
using Artemis.Interface;
using UnityEngine;
using UnityEngine.UI;
using rot.utils;

namespace rot.main.components {
    public class ArenaInputSkillComponent : IComponent {
        public ActionType actionType;

        public ArenaInputSkillComponent(ActionType actionType) {
            this.actionType = actionType;
        }
    }
}
