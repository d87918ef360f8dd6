using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FunkcjeButton : MonoBehaviour
{
    int x;

    public GameObject button;

    // Start is called before the first frame update
    void Start()
    {
        // Range's upper bound is exclusive, so x runs from 1 to 8.
        x = Random.Range(1, 9);
        button.GetComponentInChildren<Text>().text = x.ToString();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
