/*
 * Lets the user drag this object with the mouse and drop it onto the area covered by the bBottom
 * renderer. A press hides the cursor, saves the start position in GameManager and shows only the
 * ind3 indicator. While dragging, the object follows the mouse, keeping the offset from where it
 * was grabbed. Entering bBottom's bounds ends dragging for good and tweens the object to a fixed
 * point. Releasing anywhere else returns it to the saved position.
 */
using UnityEngine;
using DG.Tweening;

[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{

    private Vector3 screenPoint;
    /// <summary>
    /// World-space gap between the object and the point under the cursor at press time; it is kept
    /// so the object does not jump to centre on the cursor.
    /// </summary>
    private Vector3 offset;
    public event   System.Action ActionDownEvent;
    public event System.Action ActionMoveEvent;
    public event System.Action ActionUpEvent;

    void OnMouseDown()
    {
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = false;

        if (ActionDownEvent!=null)
        {
            ActionDownEvent();
        }

        // Saved so OnMouseUp can put the object back. oldPos is a Vector2, so only x and y are
        // kept, and the restore sets z to 0.
        GameManager.Instance.oldPos = gameObject.transform.position;

        // Alpha 0 hides a sprite and alpha 1 shows it, so during a drag only ind3 is visible.
        GameObject.Find("ind1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ind3").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("ind2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }

    void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

        Vector3 newWorldPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = newWorldPosition;

        if (ActionMoveEvent!=null)
        {
            ActionMoveEvent();
        }

            // The four nested checks test whether the new position lies strictly inside bBottom's
            // renderer bounds in x and y; z is not compared. bBottom is looked up again on every
            // drag frame.
            if (newWorldPosition.x > GameObject.Find("bBottom").transform.GetComponent<Renderer>().bounds.min.x)
            {
                if (newWorldPosition.x < GameObject.Find("bBottom").transform.GetComponent<Renderer>().bounds.max.x)
                {
                    if (newWorldPosition.y > GameObject.Find("bBottom").transform.GetComponent<Renderer>().bounds.min.y)
                    {
                        if (newWorldPosition.y < GameObject.Find("bBottom").transform.GetComponent<Renderer>().bounds.max.y)
                        {
                            // Removing Drag stops this object from being dragged again, and its
                            // OnMouseUp will not snap it back to oldPos, so the drop ends the drag
                            // here: the cursor shows again and the up event fires.
                            Cursor.visible = true;
                            if (ActionUpEvent != null)
                            {
                                ActionUpEvent();
                            }
                            Destroy(gameObject.GetComponent<Drag>());
                            // The two-argument Vector3 constructor gives the target a z of 0. The
                            // move takes half a second at constant speed, and afterwards only ind2
                            // is shown.
                            gameObject.transform.DOMove(new Vector3(0.13f, -1.3f), 0.5f).SetEase(Ease.Linear);

                            GameObject.Find("ind3").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            GameObject.Find("ind2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
                        }
                    }
                }
            }

    }

    void OnMouseUp()
    {
        Cursor.visible = true;

        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }

        // A release outside bBottom undoes the drag and restores the starting indicators, with
        // only ind1 visible.
        gameObject.transform.position = GameManager.Instance.oldPos;

        GameObject.Find("ind3").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("ind1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("ind2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
    }
}
