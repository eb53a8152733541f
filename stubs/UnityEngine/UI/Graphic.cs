// Stand-in for Unity UI's Graphic: its RectTransform, and a redraw request written to the transcript.
using System;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public RectTransform rectTransform
        {
            get { return (RectTransform)transform; }
        }

        public virtual void SetAllDirty()
        {
            Console.WriteLine( "SetAllDirty: " + name );
        }
    }
}
