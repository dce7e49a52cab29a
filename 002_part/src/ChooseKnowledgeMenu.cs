/*
 * A MonoBehaviour with a private index field and an empty Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChooseKnowledgeMenu : MonoBehaviour
{
    private int IndexNum;

    void Start()
    {
        
    }
}
