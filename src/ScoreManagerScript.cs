/*
 * Shows six score bars, then returns to the lobby. Start sets each bar's icon from MrSingleton and
 * widens it by maxLength over the stored scoreboard value. Update eases each bar toward the width
 * for scoreboard plus pending points and, once, starts a coroutine that after ten seconds adds
 * points into scoreboard and loads Lobby.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScoreManagerScript : MonoBehaviour
{
    private GameObject[] bars;
    MrSingleton single;
    bool ending = false;

    float minLength = 0.0f;
    float maxLength = 0.6922971f;
    Vector3[] baseScale = new Vector3[6];
    // Start is called before the first frame update
    void Start()
    {
        single = GameObject.Find("MrSingle").GetComponent<MrSingleton>();
        for (int i = 0; i < 6; i++)
        {
            GameObject.Find("Score" + i).transform.Find("GameObject").GetComponent<SpriteRenderer>().sprite = single.sprites[i];
            baseScale[i] = GameObject.Find("Score" + i).transform.Find("VidaLargaBlanda").transform.localScale;
            // The added width shrinks as the score grows: a scoreboard of 2 adds about 0.346.
            GameObject.Find("Score" + i).transform.Find("VidaLargaBlanda").transform.localScale = GameObject.Find("Score" + i).transform.Find("VidaLargaBlanda").transform.localScale + new Vector3(maxLength/single.scoreboard[i], 0, 0);
        }
    }

    // Update is called once per frame
    private void Update()
    {
        for (int i = 0; i < 6; i++)
        {
            // Each frame closes 30% of the remaining gap, so the easing speed depends on frame
            // rate.
            GameObject.Find("Score" + i).transform.Find("VidaLargaBlanda").transform.localScale = Vector3.Lerp(GameObject.Find("Score" + i).transform.Find("VidaLargaBlanda").transform.localScale, baseScale[i] + new Vector3(maxLength / (single.scoreboard[i] + single.points[i]), 0, 0),0.3f);
        }
        if (!ending)
        {
            ending = true;
            StartCoroutine(WaitAndEnd());
        }
    }

    IEnumerator WaitAndEnd()
    {
        yield return new WaitForSeconds(10f);
        for (int i = 0; i < 6; i++)
        {
            // Points are zeroed after being added so they count only once.
            single.scoreboard[i] += single.points[i];
            single.points[i] = 0;
        }
        UnityEngine.SceneManagement.SceneManager.LoadScene("Lobby");
    }
}
