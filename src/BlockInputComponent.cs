/*
 * Blocks an entity's input for a countdown that Process shortens each frame. Starting an action
 * can restart that countdown with a delay registered for that action type.
 */
using System.Collections.Generic;
using Artemis.Interface;
using rot.utils;

/// <summary>
/// An entity has this component is prevented from performing actions
/// </summary>    
public class BlockInputComponent : IComponent {
    float time;
    Dictionary<ActionType, float> delayAfterAction = new Dictionary<ActionType, float>();

    public BlockInputComponent() {

    }

    public void Process( float delta ) {
        if ( time > 0 ) {
            time -= delta;
        } 
    }

    /// <summary>
    /// With reset false, a block already in progress is left untouched, neither extended nor
    /// shortened.
    /// </summary>
    public void ForceBlockInput( float delay , bool reset = true ) {

        if ( reset || time <= 0 ) {
            time = delay;
        }
        
    }

    public bool IsBlockInput() {
        return time > 0;
    }

    /// <summary>
    /// Replaces any remaining block time with the delay registered for this type; a type with no
    /// registered delay changes nothing.
    /// </summary>
    public void StartAction( ActionType type ) {
       if(delayAfterAction.ContainsKey( type)) {
            time = delayAfterAction[type];
        }
    }

    public void AddDelayAfterAction( ActionType type , float delay ) {
        if ( !delayAfterAction.ContainsKey( type ) ) {
            delayAfterAction.Add( type , delay );
        } else {
            delayAfterAction[type] = delay;
        }
    }

}
