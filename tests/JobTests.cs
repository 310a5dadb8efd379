/*
 * Tests that act as the engine for the scene scripts, then check what each step leaves behind: the
 * scene requests, the dialog and button flags, the mute flag and the clips played. Each test
 * builds its GameObjects and components, sends Start with SendMessage where the script has one,
 * and then fires button events, virtual-button presses or Update calls. The static
 * SceneManager.loaded list only grows, so the constructor empties it before every test. Objects
 * made by earlier tests stay in the static GameObject list.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Vuforia;
using Xunit;

// The stand-in keeps engine-wide state (the objects, the scenes loaded): no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit makes a new instance for each test, so the constructor runs before every test method.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Clearing the list leaves only this test's scene requests, which the exact list asserts need.
    /// The GameObject list is not cleared, and GameObject.Find returns the first object with a
    /// matching name, which may come from an earlier test.
    /// </summary>
    public JobTests() => SceneManager.loaded.Clear();

    static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    // Wires a button's onClick to the method as a scene does, clicks it, and reads the scene loaded.
    static string Click(UnityAction method)
    {
        // Each call makes a new button, so one Invoke runs only this method and no listener left
        // over from another call. If the method asks for no scene, loaded[^1] returns the earlier
        // request, or throws when the list is empty.
        Button button = Add<Button>("Boton");
        button.onClick.AddListener(method);
        button.onClick.Invoke();
        return SceneManager.loaded[^1];
    }

    [Fact]
    public void SplashLoadsTheMenuAt4_8SecondsNotBefore()
    {
        Cargas_Menu splash = Add<Cargas_Menu>("Splash");
        splash.gameObject.SendMessage("Start");
        // With a 2.4 s frame, the test requires no request after one Update and exactly one
        // request, the menu, after the second, when 4.8 s have gone by.
        Time.deltaTime = 2.4f;
        splash.gameObject.SendMessage("Update");
        Assert.Empty(SceneManager.loaded);
        splash.gameObject.SendMessage("Update");
        Assert.Equal(new[] { "Escenas/Menu" }, SceneManager.loaded);
    }

    [Fact]
    public void MenuButtonsLoadTheirScenes()
    {
        Menu menu = Add<Menu>("Menu");
        Assert.Equal("Escenas/Descubre", Click(menu.Descubre));
        Assert.Equal("Escenas/Evaluate", Click(menu.Evaluate));
        Assert.Equal("Escenas/Creditos", Click(menu.Creditos));
    }

    [Fact]
    public void DescubreButtonsLoadTheCells()
    {
        Descubre descubre = Add<Descubre>("Descubre");
        Assert.Equal("Escenas/CA_Partes", Click(descubre.CA_Partes));
        Assert.Equal("Escenas/CV_Partes", Click(descubre.CV_Partes));
    }

    [Fact]
    public void BackButtonsLoadTheirScenes()
    {
        Regresar regresar = Add<Regresar>("Regresar");
        Assert.Equal("Escenas/Menu", Click(regresar.Regre_Menu));
        Assert.Equal("Escenas/Descubre", Click(regresar.Regre_Descubre));
        Assert.Equal("Escenas/CA_Partes", Click(regresar.Regre_CA));
        Assert.Equal("Escenas/CV_Partes", Click(regresar.Regre_CV));
    }

    [Fact]
    public void VirtualButtonPressLoadsItsInformationSceneAndReleaseNothing()
    {
        // The order matches VerMas, VerMas1 … VerMas7, pressed in turn. Comparing the whole list
        // also proves that no release and no extra press handler added a request.
        string[] scenes =
        {
            "Escenas/CA_NInf", "Escenas/CA_MInf", "Escenas/CA_ApInf", "Escenas/CA_CiInf",
            "Escenas/CV_NInf", "Escenas/CV_VaInf", "Escenas/CV_ApInf", "Escenas/CV_ParInf",
        };
        VirtualButtonBehaviour[] buttons = new VirtualButtonBehaviour[8];
        for (int i = 0; i < 8; i++)
        {
            buttons[i] = Add<VirtualButtonBehaviour>(i == 0 ? "VerMas" : "VerMas" + i);
        }
        GameObject target = new GameObject("ImageTarget");
        target.AddComponent<Cargar>();
        target.AddComponent<Cargar1>();
        target.AddComponent<Cargar2>();
        target.AddComponent<Cargar3>();
        target.AddComponent<Cargar4>();
        target.AddComponent<Cargar5>();
        target.AddComponent<Cargar6>();
        target.AddComponent<Cargar7>();
        // All eight components sit on one object, so this one message runs every Start, in the
        // order the components were added.
        target.SendMessage("Start");
        foreach (VirtualButtonBehaviour button in buttons)
        {
            button.Press();
            button.Release();
        }
        Assert.Equal(scenes, SceneManager.loaded);
    }

    [Fact]
    public void ExitDialogShowsHidesAndQuits()
    {
        Menu_Modal modal = Add<Menu_Modal>("Modal");
        modal.Canvas1 = Add<Canvas>("Canvas1");
        modal.Ini = Add<Button>("Ini");
        modal.Sl = Add<Button>("Sl");
        // Canvas1, Ini and Sl are set before Start, so Start sees them in place.
        modal.gameObject.SendMessage("Start");
        Assert.False(modal.Canvas1.enabled);
        modal.SalirPress();
        Assert.True(modal.Canvas1.enabled);
        Assert.False(modal.Ini.enabled || modal.Sl.enabled);
        modal.NoPress();
        Assert.False(modal.Canvas1.enabled);
        Assert.True(modal.Ini.enabled && modal.Sl.enabled);
        // quitRequested has a private setter and nothing resets it, so once Quit runs it stays
        // true for the rest of the run.
        modal.Salir();
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void MusicOffFlipsMuteEachTime()
    {
        AudioSource music = Add<AudioSource>("Musica");
        Mute_Sound mute = music.gameObject.AddComponent<Mute_Sound>();
        mute.gameObject.SendMessage("Start");
        // mute starts false as a field default. The two calls must give true, then false.
        mute.MusicOff();
        Assert.True(music.mute);
        mute.MusicOff();
        Assert.False(music.mute);
    }

    [Fact]
    public void EachClickPlaysTheClipOnce()
    {
        Button button = Add<Button>("Boton");
        Sound sound = button.gameObject.AddComponent<Sound>();
        sound.sonido = new AudioClip();
        // Start is sent after sonido is assigned. Assert.Same then checks that the AudioSource
        // holds that very clip, not merely an equal one.
        button.gameObject.SendMessage("Start");
        AudioSource source = button.GetComponent<AudioSource>();
        Assert.Same(sound.sonido, source.clip);
        Assert.False(source.playOnAwake);
        button.onClick.Invoke();
        button.onClick.Invoke();
        // played records the argument of every PlayOneShot call in order, so two clicks must give
        // exactly two entries of the same clip.
        Assert.Equal(new[] { sound.sonido, sound.sonido }, source.played);
    }
}
