// Stand-in for TextMeshPro: a sprite asset holding its sprites' names, and the text component.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_SpriteAsset : ScriptableObject
    {
        public List<string> spriteNames = new List<string>();

        public int GetSpriteIndexFromName( string name )
        {
            return spriteNames.IndexOf( name );
        }
    }

    public class TMP_Text : Graphic
    {
    }
}
