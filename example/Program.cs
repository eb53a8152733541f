// Plays the Unity editor's part for the module: a small UI scene, each component's inspector opened once
// with one click, edit or drag, the module's editor functions and the import of its DLL.
using System;
using System.Linq;
using TMPro;
using UnityEditor;
using UnityEngine;
using VeldaRia.Makinom;
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;

public static class Program
{
    /// <summary>
    /// Root of every object Main builds; its GameObject constructor already gives it a
    /// RectTransform, so the fitter's transform below can be cast to RectTransform.
    /// </summary>
    private static readonly GameObject canvas = new GameObject( "Canvas" );

    public static void Main()
    {
        TMP_UIPageInfoComponent pageInfo = Add<TMP_UIPageInfoComponent>( "Page Info", canvas );
        // The label is the field's name and the text is what gets typed into it; a property field
        // for disableIfEmpty converts "true" to the bool with Convert.ChangeType.
        Inspect( pageInfo, "disableIfEmpty", "true" );
        Console.WriteLine( "=> disableIfEmpty: " + pageInfo.disableIfEmpty );

        UIBoxComponent box = Add<UIBoxComponent>( "Menu Box", canvas );
        // Button labels get empty text, since there is nothing to type, only a click.
        Inspect( Add<UIButtonInput>( "OK Button", box.gameObject ), "Add as Placed Input", "" );
        Inspect( Add<UITabButton>( "Items Tab", box.gameObject ), "Add as Placed Tab", "" );
        Console.WriteLine( "=> placed inputs: " + string.Join( ", ", box.settings.inputSettings.placedInput.Select( input => input.name ) ) +
                           "; placed tabs: " + string.Join( ", ", box.settings.tabSettings.placedTab.Select( tab => tab.name ) ) );

        UIInputFilterComponent filter = Add<UIInputFilterComponent>( "Input Filter", canvas );
        // Set before the inspector is drawn, so the rename sees Dropdown instead of the default
        // first member, Button.
        filter.settings.filterSettings.settings = UIInputFilterType.Dropdown;
        Inspect( filter, "Use Filter as Name", "" );
        Console.WriteLine( "=> renamed to: " + filter.gameObject.name );

        UILineRendererComponent line = Add<UILineRendererComponent>( "Line", canvas );
        // The canvas sits at the origin with unit scale, so the line's local and world points
        // differ only by (10, 20). The 200 by 100 rect with a centred pivot spans -100..100 by
        // -50..50.
        line.transform.localPosition = new Vector3( 10, 20, 0 );
        line.rectTransform.sizeDelta = new Vector2( 200, 100 );
        line.RelativeSize = true;
        line.Points = new[] { new Vector2( 0, 0 ), new Vector2( 1, 1 ) };
        Console.WriteLine( "--- Line (scene view), handle 1 dragged to (60, 45)" );
        // The object is selected first, as the inspected objects are. Then the drag for handle
        // index 1, the second point, is queued before the scene view is drawn.
        Selection.activeGameObject = line.gameObject;
        EditorHost.Drags[1] = new Vector3( 60, 45, 0 );
        EditorHost.SceneGUI( line );
        Console.WriteLine( "=> point 1: " + line.Points[1] );

        CircleLayoutGroup circle = Add<CircleLayoutGroup>( "Circle", canvas );
        // With UpdatePositions and radius 50, four children sit at 0, 90, 180 and 270 degrees:
        // (50, 0), (0, 50), (-50, 0), (0, -50), up to float rounding.
        for( int i = 0; i < 4; i++ )
        {
            new GameObject( "Item " + i ).transform.parent = circle.transform;
        }
        Inspect( circle, "radius", "50" );
        Console.WriteLine( "=> children at: " + string.Join( ", ", Enumerable.Range( 0, 4 ).Select( i => circle.transform.GetChild( i ).localPosition ) ) );

        LimitContentSizeFitter fitter = Add<LimitContentSizeFitter>( "Fitter", canvas );
        ( (RectTransform)fitter.transform ).sizeDelta = new Vector2( 300, 50 );
        Inspect( fitter, "maxWidth", "120" );
        Console.WriteLine( "=> size: " + ( (RectTransform)fitter.transform ).sizeDelta );

        Inspect( Add<HUDSpriteValueBarComponent>( "Sprite Bar", canvas ), "spacing", "4" );

        Console.WriteLine( "--- Icon content, Find TMP Tag" );
        TMP_SpriteAsset icons = new TMP_SpriteAsset();
        icons.spriteNames.AddRange( new[] { "heart", "star" } );
        // CreateAsset names the asset after its file, Icons; the sprite set below is named star,
        // the second of its sprite names.
        AssetDatabase.CreateAsset( icons, "Assets/UI/Icons.asset" );
        IconContent content = new IconContent();
        content.image.sprite.settings.EditorAsset = new Sprite { name = "star" };
        EditorHost.Input["Find TMP Tag"] = "";
        IEditorFunctions functions = new UnityUIEditorFunctions();
        functions.IconTextCodeButton( content );
        Console.WriteLine( "=> text code: " + content.textCode );

        Console.WriteLine( "--- Import Makinom2.UnityUI.dll" );
        // The import runs each postprocessor's OnPostprocessAllAssets for this path. Calls queued
        // by it run next, and the closing line is printed whatever they do.
        AssetDatabase.ImportAsset( "Assets/Plugins/Makinom2.UnityUI.dll" );
        EditorHost.RunDelayCalls();
        Console.WriteLine( "=> no delayed call left" );
    }

    /// <summary>
    /// Creates a named child of parent; the new() constraint is required by AddComponent, which
    /// constructs the component itself.
    /// </summary>
    private static T Add<T>( string name, GameObject parent ) where T : Component, new()
    {
        GameObject gameObject = new GameObject( name );
        gameObject.transform.parent = parent.transform;
        return gameObject.AddComponent<T>();
    }

    /// <summary>
    /// Selects the component's object and draws its inspector once, with the user's click or edit.
    /// </summary>
    private static void Inspect( Component component, string label, string input )
    {
        Console.WriteLine( "--- " + component.name + " (" + component.GetType().Name + "), user: " + label + " " + input );
        // Selection and typed input are both set before the inspector is drawn, so that it can act
        // on them.
        Selection.activeGameObject = component.gameObject;
        EditorHost.Input[label] = input;
        EditorHost.Inspect( component );
    }
}
