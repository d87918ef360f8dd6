// Does the Unity editor's and engine's part for Level_1: lays the scene out, and turns each
// typed line into a click and a frame.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Level_1
{
    /// <summary>
    /// Button number n lives at index n - 1; Build fills all 60 and replaces them on each load.
    /// </summary>
    public static GameObject[] buttons = new GameObject[60];
    public static zliczanie game;

    static GameObject Display()
    {
        GameObject display = new GameObject();
        display.AddComponent<Text>();
        return display;
    }

    /// <summary>
    /// LoadScene empties the object list and then calls this, so each load gives a fresh game
    /// object, three displays and 60 buttons.
    /// </summary>
    static void Build()
    {
        game = new GameObject().AddComponent<zliczanie>();
        game.Liczba1_disp = Display();
        game.Liczba2_disp = Display();
        game.wynik_disp = Display();
        game.koniecButton = new GameObject();
        game.koniecButton.AddComponent<MenuFunctions>();
        // Enter ignores "koniec" while this stays hidden.
        game.koniecButton.SetActive(false);
        for (int i = 0; i < 60; i++)
        {
            buttons[i] = new GameObject();
            // Ten columns by six rows: index 11 (button 12) lands at x = 1, y = 1.
            buttons[i].transform.position = new Vector3 { x = i % 10, y = i / 10 };
            // The Text sits on a child object, so Shown must use GetComponentInChildren.
            new GameObject(buttons[i]).AddComponent<Text>();
            buttons[i].AddComponent<FunkcjeButton>().button = buttons[i];
            buttons[i].AddComponent<wcisniecieButtona>();
        }
    }

    public static void Load()
    {
        // The builder is registered before loading because LoadScene looks the name up in the
        // dictionary.
        SceneManager.scenes["Level_1"] = Build;
        SceneManager.LoadScene("Level_1");
    }

    public static void Enter(string line)
    {
        // The range check runs first, so "0" or "61" never indexes the array; hidden buttons are
        // ignored.
        if (int.TryParse(line, out int number) && number >= 1 && number <= 60 && buttons[number - 1].activeSelf)
            buttons[number - 1].GetComponent<wcisniecieButtona>().wcisnietyButton();
        if (line == "koniec" && game.koniecButton.activeSelf)
            game.koniecButton.GetComponent<MenuFunctions>().RestartGame_L1();
        // A frame runs for every line, even an unrecognised one.
        GameObject.Frame();
    }

    public static string Shown(GameObject gameObject)
    {
        return gameObject.GetComponentInChildren<Text>().text;
    }

    static void Main()
    {
        Load();
        // The empty first line runs a frame and prints the board before any input is read; the
        // loop ends when ReadLine gives null.
        for (string line = ""; line != null; line = Console.ReadLine())
        {
            Enter(line);
            for (int i = 0; i < 60; i++)
                Console.Write((i + 1).ToString().PadLeft(3) + ":" + (buttons[i].activeSelf ? Shown(buttons[i]) : " ") + (i % 10 == 9 ? "\n" : ""));
            Console.WriteLine("Liczba1: " + Shown(game.Liczba1_disp) + "  Liczba2: " + Shown(game.Liczba2_disp) + "  wynik: " + Shown(game.wynik_disp) + (game.koniecButton.activeSelf ? "  koniec shows" : ""));
        }
    }
}
