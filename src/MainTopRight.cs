/*
 * Builds the top-right menu grid on Awake: it clones Prefab eleven times under the child "Grid",
 * lays the clones out in two rows growing leftward, and starts a scale tween on each.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MainTopRight : MonoBehaviour
{
    public GameObject Prefab;
    private Button _switchBtn;
    private Transform _grid;

    System.Collections.Generic.List<GameObject> _itemList;

    void Awake()
    {
        _switchBtn = transform.Find("Button").GetComponent<Button>();
        _grid = transform.Find("Grid");
        InitUI();
    }

    private void InitUI()
    {
        int index = 0;
        Vector3 vector = Vector3.zero;
        // Items 0 to 3 fill the top row at x 0, -78, -156, -234; items 4 to 10 restart at x 0 on
        // the row at y -78, the last at x -468.
        for (var i = 0; i < 11; i++)
        {
            index = i - 4;
            if (index < 0)
            {
                vector = new Vector3(i * -78, 0, 0);
            }
            else
            {
                vector = new Vector3(index * -78, -78, 0);
            }

            // The clone is activated explicitly after positioning.
            GameObject go = GameObject.Instantiate(Prefab, _grid);
            go.transform.localPosition = vector;
            RectTransform rect = go.GetComponent<RectTransform>();
            // Tweens each clone's scale to 0.8 over 0.1 seconds.
            rect.DOScale(0.8f, 0.1f).CompletedLoops();
            go.SetActive(true);
        }
    }
}
