using System.Collections.Generic;
using UnityEngine;

namespace VeldaRia.Makinom.Components
{
    /// <summary>
    /// A UI box with its placed inputs and tabs.
    /// </summary>
    public class UIBoxComponent : MonoBehaviour
    {
        public UIBoxComponentSettings settings = new UIBoxComponentSettings();
        public UIStateChange openStateChange = new UIStateChange();
        public UIStateChange closeStateChange = new UIStateChange();
    }

    public class UIBoxComponentSettings
    {
        public UIBoxInputSettings inputSettings = new UIBoxInputSettings();
        public UIBoxTabSettings tabSettings = new UIBoxTabSettings();
    }

    public class UIBoxInputSettings
    {
        public List<UIInputComponent> placedInput = new List<UIInputComponent>();

        public bool IsPlaced( UIInputComponent input )
        {
            return placedInput.Contains( input );
        }

        public void AddPlacedInput( UIInputComponent input )
        {
            placedInput.Add( input );
        }
    }

    public class UIBoxTabSettings
    {
        public List<UITabButton> placedTab = new List<UITabButton>();

        public bool IsPlaced( UITabButton tab )
        {
            return placedTab.Contains( tab );
        }

        public void AddPlacedTab( UITabButton tab )
        {
            placedTab.Add( tab );
        }
    }

    /// <summary>
    /// How a UI is opened or closed, shared by the UI box, HUD, background and flying text.
    /// </summary>
    public class UIStateChange
    {
    }
}
