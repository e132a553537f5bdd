/*
 * Gets a template's localized name under the key "#" plus its name.
 */
using UnityEngine;

public class NPCTemplate : MonoBehaviour
{
    public string GetNameLocalization()
    {
        return DinoBase.GetText("#" + name);
    }
}
