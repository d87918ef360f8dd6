/*
 * Pairs up pressed numbers and scores them. Each frame, Update moves the digit waiting in the
 * static wcisnietaLiczba, which wcisniecieButtona fills, into the first empty slot. Once both
 * slots are taken, it scores the pair and clears them. It also refreshes the score text and shows
 * the end button once no buttons remain.
 */
using UnityEngine;
using UnityEngine.UI;

public class zliczanie : MonoBehaviour
{

    int wynik;

    // liczby
    int liczba1 = 0;
    int liczba2 = 0;
    public static int remainButtons;
    public static int wcisnietaLiczba;

    public static int przyjalem1;
    public static int przyjalem2;

    GameObject button1;
    GameObject button2;

    public static GameObject wcisnietyButton;

    //liczby_display
    public GameObject Liczba1_disp;
    public GameObject Liczba2_disp;

    public GameObject wynik_disp;
    public GameObject koniecButton;

    public static Vector3 liczba1_displ_pos;
    // Start is called before the first frame update
    void Start()
    {
        // Each press lowers this by one, so the end button appears only after exactly 60 presses.
        remainButtons = 60;
        Debug.Log("liczba1 = " + liczba1 + "; liczba2 = " + liczba2 + "; przyjalem1 = " + przyjalem1 + "; przyjalem1 = " + przyjalem1);
    }

    // Update is called once per frame
    void Update()
    {
        // Zero in wcisnietaLiczba means no press is waiting. Clearing it after taking a value
        // means at most one press fills a slot per frame.
        if (liczba1 == 0 && przyjalem1 != 1 && wcisnietaLiczba != 0)
        {
            liczba1 = wcisnietaLiczba;
            button1 = wcisnietyButton;
            przyjalem1 = 1;
            wcisnietaLiczba = 0;
            Liczba1_disp.transform.position = liczba1_displ_pos;
            Liczba1_disp.GetComponent<Text>().text = liczba1.ToString();
            Debug.Log("Liczba1_disp.transform.position= " + Liczba1_disp.transform.position);
        }

        else if (liczba2 == 0 && przyjalem2 != 1 && wcisnietaLiczba != 0)
        {

            liczba2 = wcisnietaLiczba;
            button1 = wcisnietyButton;
            przyjalem2 = 1;
            wcisnietaLiczba = 0;
            Liczba2_disp.GetComponent<Text>().text = liczba2.ToString();
            Debug.Log("liczba 2 przypisanie");
            Debug.Log("liczba1 = " + liczba1 + "; liczba2 = " + liczba2 + "; przyjalem1 = " + przyjalem1 + "; przyjalem1 = " + przyjalem1);
        }

        // For example, 4 and 4 add 8 and 3 and 7 add 10. For 5 and 5, the liczba1 != 5 test stops
        // the pair scoring twice, so only the equal-pair 10 counts.
        if (przyjalem1 != 0 && przyjalem2 != 0)
        {
            Debug.Log("czas policczyc");
            if (liczba1 != 0 && liczba2 != 0)
            {
                if (liczba1 == liczba2)
                    TakieSameLiczby();
                if (liczba1 + liczba2 == 10 && liczba1 != 5)
                {
                    Debug.Log("WOW SUMA 10");
                    Suma10();
                }
            }
            // Clearing both flags and values lets the next press fill the first slot again.
            przyjalem1 = 0;
            przyjalem2 = 0;
            liczba1 = 0;
            liczba2 = 0;
            Liczba1_disp.GetComponent<Text>().text = "";
            Liczba2_disp.GetComponent<Text>().text = "";
        }

            wynik_disp.GetComponent<Text>().text = wynik.ToString();

            // Once the count reaches zero, koniec runs again on every later frame.
            if (remainButtons == 0)
                koniec();

        
    }

    private void TakieSameLiczby()
    {
        wynik = wynik + (liczba1 + liczba2);
    }

    private void Suma10()
    {
        Debug.Log("SUMA 10");
        wynik = wynik + 10;
    }

    private void koniec()
    {
        koniecButton.SetActive(true);
    }
}
