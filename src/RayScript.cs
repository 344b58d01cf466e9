/*
 * Each frame, a new touch or a left mouse click casts a ray from the camera through the current
 * mouse position, out to 100 units. If it hits a collider tagged "1", the tag is logged. Only the
 * mouse path then passes that tag to Android.
 */
using UnityEngine;

public class RayScript: MonoBehaviour
{

    string str;

    void Update()
    {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                Ray mRaytouch = Camera.main.ScreenPointToRay(Input.mousePosition);
                // The drawn length of 100 matches the raycast distance, so the line in the Scene
                // view shows exactly the tested span.
                Debug.DrawRay(mRaytouch.origin, mRaytouch.direction * 100, Color.green);
                if (Physics.Raycast(mRaytouch, out RaycastHit hit, 100))//射线发射的最大距离为100，改值可根据实现需求更改
                {
                    if (hit.collider.tag == "1")
                    {
                        Debug.Log(hit.collider.tag);
                    }
                }
            }
        }

        if (Input.GetMouseButtonDown(0))//判断是否单击鼠标，0为左击
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 100, Color.green);
            if (Physics.Raycast(ray, out RaycastHit hit, 100))//射线发射的最大距离为100，改值可根据实现需求更改
            {
                if (hit.collider.tag == "1")
                {

                    Debug.Log(hit.collider.tag);
                    connet2Android(hit.collider.tag);

                }
            }
        }
    }

    void getInfo(string info)
    {
        // Keeps the last received string in str.
        str = info;
        Debug.Log("打印:" + info);
    }

    public void Why()
    {
        Debug.Log("1245678");

    }

    void connet2Android(string id)
    {
        // The using block disposes the Java class wrapper after each call.
        using (AndroidJavaClass ajc = new AndroidJavaClass("com.weltenex.djframe.unity3d.ConnectUnityToAndroid"))
        {
            ajc.CallStatic("showToast",id);
        }
    }
}
