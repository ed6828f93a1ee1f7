using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class loadlevel : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        StartCoroutine(nextlevel());
    }
    // Update is called once per frame
    void Update()
    {

    }
    void OnDestroy()
    {
        // Also runs when the level load below destroys this object, starting the fake progress.
        WelnoliaLoadingScreen.LoadingScreen.Instance.LoadFake(null);
    }

    IEnumerator nextlevel()
    {
        // Scaled time, so a zero timeScale stalls it.
        yield return new WaitForSeconds(2);
        Application.LoadLevel("LoadLevelScene");
    }
}
