// Replacement of the runtime editor's common part (Battlehub.RTCommon): the ExposeToEditor marker
// component and RuntimeSelection, which keeps the active object and the selected objects.
using UnityEngine;

namespace Battlehub.RTCommon
{
    /// <summary>Marks a game object as editable in the runtime editor.</summary>
    public class ExposeToEditor : MonoBehaviour
    {
    }

    public static class RuntimeSelection
    {
        public static Object activeObject { get; private set; }
        public static Object[] objects { get; private set; }

        public static void Select(Object activeObject, Object[] selection)
        {
            RuntimeSelection.activeObject = activeObject;
            objects = selection;
        }
    }
}
