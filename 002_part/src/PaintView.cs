/*
 * Lets the user draw freehand strokes. Each left-button press spawns a PaintBrush prefab with a
 * LineRenderer, and every frame the button is held adds the mouse position, 15 units in front of
 * the main camera, as a new point. Each stroke is kept in lineInfo so that ClearLine can destroy
 * them all; Close and disabling the object both call it.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 绘图脚本
/// </summary>
public class PaintView : MonoBehaviour
{

    GameObject clone;
    LineRenderer line;
    int index;//表示当前线的节点数量

    //填充预制体
    GameObject tf;
    List<GameObject> lineInfo;
    void Start()
    {
        lineInfo = new List<GameObject>();
        tf = Resources.Load<GameObject>("Prefabs/PaintBrush");
    }
    void Update()
    {

        if (Input.GetMouseButtonDown(0))//鼠标按下
        {
            clone = Instantiate(tf, tf.transform.position, transform.rotation);
            line = clone.GetComponent<LineRenderer>();
            line.startWidth = 0.03f;
            index = 0;
            lineInfo.Add(clone);
        }
        if (Input.GetMouseButton(0))//按住鼠标按键
        {
            // On the press frame both checks are true, so the first point is added at once; each
            // further held frame adds one more, and index - 1 is always the newest slot.
            index++;

            line.positionCount = index;

            line.SetPosition(index - 1, Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 15)));



        }
    }
    //删除所有线
    public void ClearLine()
    {
        for (int i = 0; i < lineInfo.Count; i++)
        {
            Destroy(lineInfo[i]);
        }
        lineInfo.Clear();
    }

    // The paper goes away with its drill too, so its strokes are cleared then as well.
    void OnDisable()
    {
        ClearLine();
    }

    public void Close()
    {
        ClearLine();
        this.gameObject.SetActive(false);
    }
}
