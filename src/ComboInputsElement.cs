/*
 * Builds a tree of combo inputs. Each node maps a next input ID to the node reached by pressing
 * it, and records the attack that reaching it triggers; the root uses -1.
 */
using System;
using System.Collections.Generic;
using rot.main.components;
using rot.main.datamanager;
using rot.utils;

public class ComboInputsElement
{
    public int attackID;
    public Dictionary<int, ComboInputsElement> acceptableNextInput;

    public ComboInputsElement()
    {
        attackID = -1;
        acceptableNextInput = new Dictionary<int, ComboInputsElement>();
    }

    /// <summary>
    /// Recursively builds a single chain for the inputs from startIndex onward; comboAttacks must
    /// be at least as long as comboInputs.
    /// </summary>
    private ComboInputsElement(int attackID, IDs comboInputs, IDs comboAttacks, int startIndex)
    {
        this.attackID = attackID;
        acceptableNextInput = new Dictionary<int, ComboInputsElement>();
        if (startIndex >= comboInputs.Count)
        {
            return;
        }
        acceptableNextInput.Add(comboInputs[startIndex], new ComboInputsElement(comboAttacks[startIndex], comboInputs, comboAttacks, startIndex + 1));
    }

    public void AddComboInput(IDs comboInputs, IDs comboAttacks, int startIndex)
    {
        if (startIndex >= comboInputs.Count)
        {
            return;
        }
        int key = comboInputs[startIndex];
        // On a shared prefix the existing node keeps its attackID; only the new tail takes its
        // attacks from comboAttacks.
        if (acceptableNextInput.ContainsKey(key))
        {
            acceptableNextInput[key].AddComboInput(comboInputs, comboAttacks, startIndex + 1);
        }
        else
        {
            acceptableNextInput.Add(key, new ComboInputsElement(comboAttacks[startIndex], comboInputs, comboAttacks, startIndex + 1));
        }
    }


}
