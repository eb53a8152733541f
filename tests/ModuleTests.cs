/*
 * Exercises the module's editor inspectors through EditorHost. Each test builds objects under a
 * canvas and queues user input by label in EditorHost.Input, or handle drags by order in
 * EditorHost.Drags. It then runs one inspector or scene pass with the console redirected, and
 * asserts on both the transcript and the changed component state. xUnit creates a new class
 * instance for every test, but the input, drag and selection statics persist, so the constructor
 * resets them first.
 */
using System;
using System.IO;
using TMPro;
using UnityEditor;
using UnityEngine;
using VeldaRia.Makinom;
using VeldaRia.Makinom.Components;
using VeldaRia.Makinom.Editor;
using Xunit;

/// <summary>
/// Settings of the user-defined subclasses below; size is the one field, and tests edit it by
/// queuing input under the label "size".
/// </summary>
public class UserContentSettings
{
    public int size;
}

/// <summary>
/// A user subclass of the abstract HUD content base. The serialized inspector can only reach its
/// settings through SerializedSettings.
/// </summary>
public class UserContent : SerializedHUDContentComponent
{
    public UserContentSettings settings = new UserContentSettings();

    public override object SerializedSettings
    {
        get { return settings; }
    }
}

/// <summary>
/// The same pattern for the sub content provider base, sharing the settings type with UserContent.
/// </summary>
public class UserSubContentProvider : SerializedHUDSubContentProviderComponent
{
    public UserContentSettings settings = new UserContentSettings();

    public override object SerializedSettings
    {
        get { return settings; }
    }
}

public class ModuleTests
{
    /// <summary>
    /// Parent of every object a test creates; each test instance gets its own.
    /// </summary>
    private readonly GameObject canvas = new GameObject( "Canvas" );

    public ModuleTests()
    {
        EditorHost.Input.Clear();
        EditorHost.Drags.Clear();
        // Inspect reselects per call, but a direct Draw of EditorHost.Inspect sees whatever
        // selection is left, so it starts empty.
        Selection.activeGameObject = null;
    }

    /// <summary>
    /// Parenting matters: an input or tab finds its box through the hierarchy in the placed-input
    /// tests.
    /// </summary>
    private static T Add<T>( string name, GameObject parent ) where T : Component, new()
    {
        GameObject gameObject = new GameObject( name );
        gameObject.transform.parent = parent.transform;
        return gameObject.AddComponent<T>();
    }

    /// <summary>
    /// The transcript of one pass: what the editor drew, recorded and marked.
    /// </summary>
    private static string Draw( Action pass )
    {
        TextWriter console = Console.Out;
        StringWriter transcript = new StringWriter();
        // Captures every line EditorHost.Line and Graphic.SetAllDirty write during the pass.
        Console.SetOut( transcript );
        try
        {
            pass();
        }
        finally
        {
            // Restored in finally so an exception inside the pass does not leave later output
            // going into this transcript.
            Console.SetOut( console );
        }
        return transcript.ToString();
    }

    private static string Inspect( Component component, string label = null, string input = "" )
    {
        Selection.activeGameObject = component.gameObject;
        if( label != null )
        {
            // EditorHost.Button only checks that Take returned a value, so the default empty input
            // counts as a click on a button with this label.
            EditorHost.Input[label] = input;
        }
        return Draw( () => EditorHost.Inspect( component ) );
    }

    [Fact]
    public void InspectorRecordsUndoDrawsItsPropertiesAndMarksAnEditDirty()
    {
        TMP_UIPageInfoComponent pageInfo = Add<TMP_UIPageInfoComponent>( "Page Info", canvas );
        Assert.IsType<TMP_UIPageInfoComponentInspector>( Editor.CreateEditor( pageInfo ) );

        // With no input GUI.changed stays false, so undo is recorded but no SetDirty line may
        // appear.
        string untouched = Inspect( pageInfo );
        Assert.Contains( "Undo: Change to 'TMP UI Page Info' on Page Info", untouched );
        Assert.Contains( "UI Page Info Settings", untouched );
        Assert.DoesNotContain( "SetDirty", untouched );

        // Take sets GUI.changed when it consumes the typed "true", and the edit is expected to
        // write the field and mark the object dirty.
        string edited = Inspect( pageInfo, "disableIfEmpty", "true" );
        Assert.True( pageInfo.disableIfEmpty );
        Assert.Contains( "SetDirty: Page Info", edited );
    }

    [Fact]
    public void ForkedHUDContentInspectorIsPickedBeforeTheSerializedOne()
    {
        HUDJoystickControlContentComponent joystick = Add<HUDJoystickControlContentComponent>( "Joystick", canvas );
        joystick.contentProvider = Add<HUDGameObjectContentProviderComponent>( "Provider", canvas );

        // The joystick content has its own inspector, and CreateEditor must return it rather than
        // the serialized one.
        Assert.IsType<HUDJoystickControlContentComponentInspector>( Editor.CreateEditor( joystick ) );
        string transcript = Inspect( joystick );
        Assert.Contains( "Undo: Change to 'HUD Joystick Control Content' on Joystick", transcript );
        // The provider is expected to be listed by its object name.
        Assert.Contains( "contentProvider: Provider", transcript );
    }

    [Fact]
    public void SerializedInspectorsDrawAndEditTheSettingsOfAUsersSubclass()
    {
        UserContent content = Add<UserContent>( "User Content", canvas );
        UserSubContentProvider provider = Add<UserSubContentProvider>( "User Provider", canvas );

        // Neither user subclass has its own inspector, so the serialized ones must be picked. An
        // edit must then write through SerializedSettings into each subclass's own settings.
        Assert.IsType<SerializedHUDContentComponentInspector>( Editor.CreateEditor( content ) );
        Assert.IsType<SerializedHUDSubContentProviderComponentInspector>( Editor.CreateEditor( provider ) );
        Assert.Contains( "SetDirty: User Content", Inspect( content, "size", "3" ) );
        Assert.Contains( "SetDirty: User Provider", Inspect( provider, "size", "4" ) );
        Assert.Equal( 3, content.settings.size );
        Assert.Equal( 4, provider.settings.size );
    }

    [Fact]
    public void StateChangesAreDrawnUnderTheirTitles()
    {
        string transcript = Inspect( Add<UIBackgroundComponent>( "Background", canvas ) );
        Assert.Contains( "Open State Change", transcript );
        Assert.Contains( "Close State Change", transcript );
    }

    [Fact]
    public void InputIsAddedOnceAsPlacedInputOfItsParentBox()
    {
        // The toggle is a child of an active box, so its inspector offers the button, and the
        // queued label clicks it.
        UIBoxComponent box = Add<UIBoxComponent>( "Box", canvas );
        UIToggleInput toggle = Add<UIToggleInput>( "Toggle", box.gameObject );

        Inspect( toggle, "Add as Placed Input" );
        Assert.Equal( new UIInputComponent[] { toggle }, box.settings.inputSettings.placedInput );

        // Once placed, the button is not drawn, so the queued click is never taken and the list
        // keeps one entry.
        Assert.DoesNotContain( "[Add as Placed Input]", Inspect( toggle, "Add as Placed Input" ) );
        Assert.Single( box.settings.inputSettings.placedInput );
    }

    [Fact]
    public void TabButtonIsAddedAsPlacedTabNotAsInput()
    {
        UIBoxComponent box = Add<UIBoxComponent>( "Box", canvas );
        UITabButton tab = Add<UITabButton>( "Tab", box.gameObject );

        // UITabButton derives from UIButtonInput, yet its click must land only in placedTab.
        Inspect( tab, "Add as Placed Tab" );
        Assert.Equal( new[] { tab }, box.settings.tabSettings.placedTab );
        Assert.Empty( box.settings.inputSettings.placedInput );
    }

    [Fact]
    public void NoPlacedInputButtonWithoutAnActiveParentBox()
    {
        // Three cases without a usable box follow: no box above, a box whose object is inactive,
        // and nothing selected.
        UIButtonInput loose = Add<UIButtonInput>( "Loose", canvas );
        UIBoxComponent hidden = Add<UIBoxComponent>( "Hidden Box", canvas );
        UIButtonInput inHidden = Add<UIButtonInput>( "In Hidden", hidden.gameObject );
        hidden.gameObject.SetActive( false );

        Assert.DoesNotContain( "Add as Placed", Inspect( loose ) );
        Assert.DoesNotContain( "Add as Placed", Inspect( inHidden ) );
        // Draw is called directly because Inspect would select the object again.
        Selection.activeGameObject = null;
        Assert.DoesNotContain( "Add as Placed", Draw( () => EditorHost.Inspect( inHidden ) ) );
    }

    [Fact]
    public void UseFilterAsNameRenamesTheObjectAfterTheSelectedFilter()
    {
        UIInputFilterComponent filter = Add<UIInputFilterComponent>( "Input Filter", canvas );
        // The chosen filter type, not the current name "Input Filter", decides the new name.
        filter.settings.filterSettings.settings = UIInputFilterType.Toggle;

        Inspect( filter, "Use Filter as Name" );
        Assert.Equal( "Toggle", filter.gameObject.name );
    }

    [Theory]
    [InlineData( true, 0.75f, 0.75f )]
    [InlineData( false, 50.0f, 25.0f )]
    public void DraggedLinePointMovesInTheLinesCoordinates( bool relativeSize, float x, float y )
    {
        UILineRendererComponent line = Add<UILineRendererComponent>( "Line", canvas );
        line.transform.localPosition = new Vector3( 10, 20, 0 );
        line.rectTransform.sizeDelta = new Vector2( 200, 100 );
        line.RelativeSize = relativeSize;
        line.Points = new[] { new Vector2( 0, 0 ), new Vector2( 1, 1 ) };

        // Key 1 targets the second handle drawn, because SceneGUI resets the counter to 0 and each
        // Handle call takes the next id. Point 0 gets no drag and must stay put. In the relative
        // case the line sits at (10,20) with size 200x100. The expected (0.75,0.75) for a drag to
        // (60,45) equals (60-10+100)/200 and (45-20+50)/100.
        EditorHost.Drags[1] = relativeSize ? new Vector3( 60, 45, 0 ) : new Vector3( 60 - 0.5f, 45 - 0.5f, 0 );
        string transcript = Draw( () => EditorHost.SceneGUI( line ) );

        Assert.Equal( new Vector2( 0, 0 ), line.Points[0] );
        Assert.Equal( new Vector2( x, y ), line.Points[1] );
        Assert.Contains( "Undo: Move 'UI Line Renderer' point 1", transcript );
        // The move must request a redraw, which Graphic.SetAllDirty writes as "SetAllDirty: Line".
        Assert.Contains( "SetAllDirty: Line", transcript );
    }

    [Fact]
    public void CircleLayoutGroupPlacesItsChildrenOnTheEditedRadius()
    {
        CircleLayoutGroup circle = Add<CircleLayoutGroup>( "Circle", canvas );
        for( int i = 0; i < 4; i++ )
        {
            new GameObject( "Item " + i ).transform.parent = circle.transform;
        }

        // The radius edit alone must lay the children out again.
        Inspect( circle, "radius", "10" );
        // UpdatePositions puts child i at angle 2π·i/4, so radius 10 gives these points. The
        // checks allow 4 decimals because float cosine of π/2 is not exactly zero.
        float[,] expected = { { 10, 0 }, { 0, 10 }, { -10, 0 }, { 0, -10 } };
        for( int i = 0; i < 4; i++ )
        {
            Assert.Equal( expected[i, 0], circle.transform.GetChild( i ).localPosition.x, 4 );
            Assert.Equal( expected[i, 1], circle.transform.GetChild( i ).localPosition.y, 4 );
        }
    }

    [Fact]
    public void LimitContentSizeFitterRefitsToTheEditedLimit()
    {
        LimitContentSizeFitter fitter = Add<LimitContentSizeFitter>( "Fitter", canvas );
        RectTransform rectTransform = (RectTransform)fitter.transform;
        rectTransform.sizeDelta = new Vector2( 300, 50 );

        // With limits 120x100, width becomes min(300,120)=120 and height keeps min(50,100)=50.
        Inspect( fitter, "maxWidth", "120" );
        Assert.Equal( new Vector2( 120, 50 ), rectTransform.sizeDelta );
    }

    [Fact]
    public void SpriteValueBarIsLaidOutAgainOnlyAfterAnEdit()
    {
        HUDSpriteValueBarComponent bar = Add<HUDSpriteValueBarComponent>( "Bar", canvas );

        // A pass without input must not lay the bar out. The line expected after a spacing edit is
        // the one EditorCheck's SetAllDirty writes.
        Assert.DoesNotContain( "SetAllDirty", Inspect( bar ) );
        Assert.Contains( "SetAllDirty: Bar", Inspect( bar, "spacing", "4" ) );
    }

    [Fact]
    public void FindTMPTagWritesTheSpritesTagOrNothing()
    {
        TMP_SpriteAsset icons = new TMP_SpriteAsset();
        // GetSpriteIndexFromName is List.IndexOf here, so "star" gives 1 and "moon" gives -1.
        icons.spriteNames.AddRange( new[] { "heart", "star" } );
        AssetDatabase.CreateAsset( icons, "Assets/Tests/Icons.asset" );
        IEditorFunctions functions = new UnityUIEditorFunctions();

        string Find( Sprite sprite )
        {
            // Each lookup starts from "old" so an untouched text code is distinguishable, and it
            // queues one click on Find TMP Tag.
            IconContent content = new IconContent { textCode = "old" };
            content.image.sprite.settings.EditorAsset = sprite;
            EditorHost.Input["Find TMP Tag"] = "";
            Draw( () => functions.IconTextCodeButton( content ) );
            return content.textCode;
        }

        Assert.Equal( "<sprite=\"Icons\" index=1>", Find( new Sprite { name = "star" } ) );
        Assert.Equal( "", Find( new Sprite { name = "moon" } ) );
        // A known sprite gives a tag with the asset's file name and index, and an unknown one
        // clears the code. No sprite leaves the code unchanged.
        Assert.Equal( "old", Find( null ) );
    }

    [Fact]
    public void ImportingTheModuleReimportsItAndStops()
    {
        string Import( string path )
        {
            return Draw( () =>
            {
                AssetDatabase.ImportAsset( path );
                // RunDelayCalls loops until delayCall is null, so this only returns once the
                // re-import chain stops queuing calls.
                EditorHost.RunDelayCalls();
            } );
        }

        Assert.Equal( 1, Import( "Assets/Other.dll" ).Split( "Import:" ).Length - 1 );
        // Split(...).Length - 1 counts occurrences. Another assembly is imported once, while the
        // module's dll must show three imports of its own path.
        Assert.Equal( 3, Import( "Assets/Plugins/Makinom2.UnityUI.dll" ).Split( "Import: Assets/Plugins/Makinom2.UnityUI.dll" ).Length - 1 );
        Assert.Null( EditorApplication.delayCall );
    }
}
