// The start: plays the engine's part for the scripts in src/, on the stand-in in stubs/. It builds the
// objects the scenes hold, sends Start and Update, clicks the buttons, presses the virtual buttons, and
// prints what followed each step.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Vuforia;

// Makes a named GameObject, which its constructor adds to the shared object list, attaches one new
// T to it and returns that T.
static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();
// loaded keeps every scene request in order, so its last entry is the most recent request. "none"
// means nothing has been asked for yet.
static string Scene() => SceneManager.loaded.Count == 0 ? "none" : SceneManager.loaded[^1];

// A button whose onClick the scene wires to the method, then clicked.
static void Click(string label, UnityAction method)
{
    // A new button for every click keeps listeners from building up. UnityEvent combines
    // delegates, so a reused button would run earlier methods again.
    Button button = Add<Button>(label);
    button.onClick.AddListener(method);
    button.onClick.Invoke();
}

Cargas_Menu splash = Add<Cargas_Menu>("Splash");
// SendMessage finds Start by reflection, public or private. A component without one is skipped
// without error.
splash.gameObject.SendMessage("Start");
// Fixing each frame at 1/60 s turns the frame count into simulated seconds, for example 300 frames
// = 5 s.
Time.deltaTime = 1f / 60;
int frames = 0;
// frames goes up after each Update, so it ends up equal to the number of Update calls made before
// the first scene request. There is no frame limit.
for (; SceneManager.loaded.Count == 0; frames++)
{
    splash.gameObject.SendMessage("Update");
}
Console.WriteLine($"splash: {frames} frames, tiempo {splash.tiempo:F2} s -> {Scene()}");

Menu menu = Add<Menu>("Menu");
Descubre descubre = Add<Descubre>("Descubre");
Regresar regresar = Add<Regresar>("Regresar");
// After each click, Scene() shows the latest request. A method that asks for no scene would show
// the previous one again.
foreach ((string label, UnityAction method) in new (string, UnityAction)[]
{
    ("Descubre", menu.Descubre), ("Evaluate", menu.Evaluate), ("Creditos", menu.Creditos),
    ("CA_Partes", descubre.CA_Partes), ("CV_Partes", descubre.CV_Partes),
    ("Regre_Menu", regresar.Regre_Menu), ("Regre_Descubre", regresar.Regre_Descubre),
    ("Regre_CA", regresar.Regre_CA), ("Regre_CV", regresar.Regre_CV),
})
{
    Click(label, method);
    Console.WriteLine($"click {label} -> {Scene()}");
}

// The buttons exist before the target's Start is sent, so a lookup by these names during Start can
// find them. GameObject.Find returns null for a name not yet created.
VirtualButtonBehaviour[] verMas = new VirtualButtonBehaviour[8];
for (int i = 0; i < verMas.Length; i++)
{
    verMas[i] = Add<VirtualButtonBehaviour>(i == 0 ? "VerMas" : "VerMas" + i);
}
// All eight components share one object, so a single Start message reaches each one in the order
// it was added.
GameObject target = new GameObject("ImageTarget");
target.AddComponent<Cargar>();
target.AddComponent<Cargar1>();
target.AddComponent<Cargar2>();
target.AddComponent<Cargar3>();
target.AddComponent<Cargar4>();
target.AddComponent<Cargar5>();
target.AddComponent<Cargar6>();
target.AddComponent<Cargar7>();
target.SendMessage("Start");
foreach (VirtualButtonBehaviour button in verMas)
{
    // Press calls every handler registered on that button. The count printed after Release shows
    // whether releasing asked for a scene too.
    button.Press();
    Console.WriteLine($"press {button.gameObject.name} -> {Scene()}, {SceneManager.loaded.Count} scenes asked for so far");
    button.Release();
    Console.WriteLine($"release {button.gameObject.name}: {SceneManager.loaded.Count} scenes asked for so far");
}

// The dialog fields are assigned before Start is sent. Dialog prints the three enabled flags and
// the quit flag after each step.
Menu_Modal modal = Add<Menu_Modal>("Modal");
modal.Canvas1 = Add<Canvas>("Canvas1");
modal.Ini = Add<Button>("Ini");
modal.Sl = Add<Button>("Sl");
void Dialog(string step) => Console.WriteLine($"{step}: dialog shown {modal.Canvas1.enabled}, "
    + $"Ini enabled {modal.Ini.enabled}, Sl enabled {modal.Sl.enabled}, quit asked {Application.quitRequested}");
modal.gameObject.SendMessage("Start");
Dialog("Start");
// The steps open the dialog, close it with No, open it again and confirm. Quit only sets a flag,
// so the program keeps running after Salir.
Click("Salir", modal.SalirPress);
Dialog("SalirPress");
Click("No", modal.NoPress);
Dialog("NoPress");
Click("Salir", modal.SalirPress);
Dialog("SalirPress");
Click("Si", modal.Salir);
Dialog("Salir");

// Mute_Sound goes on the same object as the AudioSource, where GetComponent can reach it. The loop
// runs twice to print the mute flag after each call.
AudioSource music = Add<AudioSource>("Musica");
music.clip = new AudioClip();
Mute_Sound muteSound = music.gameObject.AddComponent<Mute_Sound>();
muteSound.gameObject.SendMessage("Start");
for (int i = 0; i < 2; i++)
{
    Click("Musica", muteSound.MusicOff);
    Console.WriteLine($"MusicOff: music muted {music.mute}");
}

Button boton = Add<Button>("Boton");
Sound sound = boton.gameObject.AddComponent<Sound>();
sound.sonido = new AudioClip();
boton.gameObject.SendMessage("Start");
AudioSource source = boton.GetComponent<AudioSource>();
Console.WriteLine($"Sound Start: clip set {source.clip == sound.sonido}, play on awake {source.playOnAwake}");
// played grows by one for each PlayOneShot call, so its Count after click i is the total number of
// plays so far.
for (int i = 1; i <= 3; i++)
{
    boton.onClick.Invoke();
    Console.WriteLine($"click {i}: sonido played {source.played.Count} times");
}
