/*
 * Editor helpers for TextMeshPro sprite tags: IconTextCodeButton offers a button, enabled once an
 * editor sprite is set, that fills the content's textCode with the tag FindTextCode builds by
 * searching the TMP_SpriteAsset assets from MakinomAssetHelper.GetAllAssets for the sprite's name.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEditor;

using TMPro;

using VeldaRia.Makinom;

namespace VeldaRia.Makinom.Editor
{
	public class UnityUIEditorFunctions : IEditorFunctions
	{

		public UnityUIEditorFunctions ()
		{
		}

		public void IconTextCodeButton(IconContent content)
		{
			if(content!=null)
			{
				EditorGUI.BeginDisabledGroup(content.image.sprite.settings.EditorAsset == null);

				if(EditorTool.MediumButton("Find TMP Tag","Searches for the defined sprite in all TMP_SpriteAsset assets and creates a rich text tag for it.\n"+
				                           "In order to find the tag, the sprite's name must match the name in the sprite list of the TMP_SpriteAsset."))
					content.textCode = FindTextCode(content.image.sprite.settings.EditorAsset as Sprite);

				EditorGUI.EndDisabledGroup();
			}
		}

		public static string FindTextCode(Sprite sprite)
		{
			if(sprite!=null)
			{
				List<TMP_SpriteAsset> spriteAssets = MakinomAssetHelper.GetAllAssets<TMP_SpriteAsset>();
	
				for(int i=0;i<spriteAssets.Count;i++)
				{
					if(spriteAssets[i]!=null)
					{
						int index = spriteAssets[i].GetSpriteIndexFromName(sprite.name);

						// A negative index means the name is not in that asset's list; the first
						// matching asset wins, e.g. sprite "Coin" at index 3 in asset "Icons"
						// gives <sprite="Icons" index=3>.
						if(index>=0)
						{
							return "<sprite=\""+spriteAssets[i].name+"\" index="+index+">";
						}
					}
				}
			}

			// Reached for a null sprite or no match, so the button then sets textCode to an empty
			// string.
			return "";
		}

	}
}
