/*
 * Handles clicks on one grid cell while the game is running. On cells with x below 26 in row 0, it
 * takes up to two picks across the GO group and makes a random roll for each. After the second
 * pick it chooses a label from the rolls and swaps Choose for Game. Every click during play is
 * then passed to Gamemanager.ClickOnGridPosition.
 */
using System;
using Unity.Netcode;
using Unity.Services.Authentication;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Unity.Collections;

public class gridposition : MonoBehaviour
{
    [SerializeField] private GameObject GameVisualManager;
    [SerializeField] private int x = 0;
    [SerializeField] private int y = 0;
    [SerializeField] private GameObject[] Canva = new GameObject[2];
    public int z = 0;
    public TextMeshProUGUI text;
    public GameObject Choose;
    public GameObject Game;
    /// <summary>
    /// Static, so all instances share the rolls.
    /// </summary>
    private static int[] arr = new int[3];
    public GameObject[] GO = new GameObject[3];
    public void Start()
    {
    }
    private void OnMouseDown()
    {
        if (GameVisualManager.GetComponent<GameVisualManager>().Gaming)
        {
            if (x < 26 && y == 0)
            {
                // Sums the pick counts of the group. A click counts only while fewer than two are
                // picked.
                if (GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z + GO[3].GetComponent<gridposition>().z < 2)
                {
                    z++;
                    // Random.Range with ints excludes the upper bound, so the roll is 0, 1 or 2.
                    arr[0] = UnityEngine.Random.Range(0, 3);
                    // The first pick stores its roll in arr[1], and the second pick overwrites
                    // arr[0].
                    if (GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z + GO[3].GetComponent<gridposition>().z == 1) arr[1] = arr[0];
                    if (GO[0].GetComponent<gridposition>().z + GO[1].GetComponent<gridposition>().z + GO[2].GetComponent<gridposition>().z + GO[3].GetComponent<gridposition>().z == 2)
                    {
                        // Rolls 0 and 1 give a sum of 1, so the first label is shown. Rolls 1 and
                        // 1 give 2, so the second label is shown.
                        if (arr[0] + arr[1] < 2)
                        {
                            text.text = "猶太人";
                        }
                        else
                        {
                            text.text = "雅利安人";
                        }
                        Choose.SetActive(false);
                        Game.SetActive(true);
                    }
                }
            }
            Debug.Log("click! " + x.ToString() + "," + y.ToString() + "," + arr[0].ToString());
            // Runs for every click during play, including cells outside the pick area.
            Gamemanager.Instance.ClickOnGridPosition(x, y);
        }
    }
}
