/*
 * Runs an exit confirmation: SalirPress shows Canvas1 and disables the Ini and Sl buttons, NoPress
 * undoes both, and Salir quits the application.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu_Modal : MonoBehaviour {

    public Canvas Canvas1;
    public Button Ini;
    public Button Sl;


    void Start ()
    {
        // All three fields must be assigned in the Inspector, or these lines throw.
        Canvas1 = Canvas1.GetComponent<Canvas>();
        Ini = Ini.GetComponent<Button>();
        Sl = Sl.GetComponent<Button>();
        // Hidden at start so the dialog only appears after SalirPress.
        Canvas1.enabled = false;
	}
	
    public void SalirPress()
    {
        Canvas1.enabled = true;
        Ini.enabled = false;
        Sl.enabled = false;
    }

    public void NoPress()
    {
        Canvas1.enabled = false;
        Ini.enabled = true;
        Sl.enabled = true;
    }

    public void Salir()
    {
        Application.Quit();
    }

    void Update ()
    {
	
	}
}
