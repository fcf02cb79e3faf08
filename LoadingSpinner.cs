/*
 * While loading is set, Update turns an angle at rotSpeed degrees per second and OnGUI draws the
 * texture centred on screen, rotated by that angle.
 */
using UnityEngine;

[System.Serializable]
public partial class LoadingSpinner : MonoBehaviour
{
    public Texture loadingTexture;
    public float size;
    public float rotSpeed;
    private float rotAngle;
    public bool loading;

    public LoadingSpinner() {
        size = 70.0f;
        rotSpeed = 300.0f;
    }
    public override void Update()
    {

        if (loading)
            rotAngle += rotSpeed * Time.deltaTime;

    }
    public override void OnGUI()
    {

        if (loading)
        {
            Vector2 vPivot = new Vector2(Screen.width / 2, Screen.height / 2);
            // Rotating the GUI matrix turns the next draw about the screen centre, where the
            // rectangle is also centred.
            GUIUtility.RotateAroundPivot(rotAngle % 360, vPivot);
            GUI.DrawTexture(new Rect((Screen.width - size) / 2, (Screen.height - size) / 2, size, size), loadingTexture);

        }

    }
    public override void Main() {
    }
}
