/*
 * Handles a number button press by handing the button's digit and screen position to zliczanie
 * through static fields, which its Update picks up, then hides the button and lowers the
 * remaining-button count.
 */
using UnityEngine;
using UnityEngine.UI;

public class wcisniecieButtona : MonoBehaviour
{
    private string tekscior;
    public static Vector3 pozycjaButtona;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    public void wcisnietyButton() {
        Debug.Log("1. wcisnales buttona");
        // The child Text must hold an integer, or int.Parse throws before any shared state
        // changes.
        zliczanie.wcisnietaLiczba = int.Parse(GetComponentInChildren<Text>().text);
        Debug.Log("2. wcisnales buttona = " + GetComponentInChildren<Text>().text);
        zliczanie.liczba1_displ_pos = gameObject.transform.position;
        gameObject.SetActive(false);
        Debug.Log("3. wcisnales buttona");
        zliczanie.remainButtons = zliczanie.remainButtons - 1;
    }
}
