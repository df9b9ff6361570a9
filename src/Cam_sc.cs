/*
 * Places the game camera in LateUpdate, after all Update calls of the frame, from the shared
 * camera mode Ana.cam_m, the selected car index and the position of Ana.aaaa. Awake sets app-wide
 * screen and frame-rate settings, Start sets per-layer cull distances and calls Ana.StartSoft, and
 * OnEnable calls Ana.AnaOnEnable. Most modes are fixed offsets from Ana.aaaa. The follow modes 0,
 * 1, 20 and 45767560 keep the previous car z and speed in fields between frames, ease the camera's
 * x toward a target, and move the camera forward or back through alfaz as the car slows or speeds
 * up.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using SA.Common.Models; 
using SA.Common.Pattern;

public class cam_sc : MonoBehaviour {

    /// <summary>
    /// Copied into Ana.cifttree_b on every LateUpdate that passes the menu and game checks; its
    /// value comes from the Inspector.
    /// </summary>
    public bool cifttree;

    /// <summary>
    /// The z of Ana.aaaa this frame; iz is the camera z worked out from it in the follow modes.
    /// </summary>
    public float hz;
    public float iz;
    /// <summary>
    /// The car's z speed in units per second for the previous frame (dz0) and the current frame
    /// (dz1).
    /// </summary>
    public float dz0,dz1;
    /// <summary>
    /// posz0 and posz1 hold the car z of the previous and current frame. posz0 starts at 0 unless
    /// set in the Inspector, so the first follow frame sees a large jump in speed.
    /// </summary>
    public float posz, posz0,posz1;

    /// <summary>
    /// The x the camera eases toward; ix is the eased x written to the camera and posx the camera's
    /// own x read at the start of the step.
    /// </summary>
    public float hx;
    public float ix;
    public float dx0, dx1;  
    public float posx;

    /// <summary>
    /// Forward shift added to the camera's distance behind the car. It rises while the car slows
    /// and falls while it speeds up, and each mode keeps it between 0 and its own cap.
    /// </summary>
    public float alfaz;

    private void Awake()
    {
        // Immersive mode is only requested on Android, through the SA.Common singleton.
        if (Application.platform == RuntimePlatform.Android)
        {
            ImmersiveMode.Instance.EnableImmersiveMode();
        }

        // When this rate is met, Time.deltaTime * 30 is about 1 in the follow modes, so their
        // per-frame factors act at their nominal size.
        Application.targetFrameRate = 30;

        // Keeps the screen from dimming or locking while the app runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    private void OnEnable()
    {
        Ana.AnaOnEnable();
    }

    // Use this for initialization
    void Start()
    {
        Camera cam = GetComponent<Camera>();

        // One entry per Unity layer. Every layer gets 240 except layer 2 at 460 and layer 8 at
        // 120; a 0 entry would fall back to the far clip plane.
        float[] distances = new float[32];

        for (int i = 0; i < 32; i++)
        {
            distances[i] = 240;
        }
        distances[2] = 460;
        distances[8] = 120;

        // The array is assigned whole. Changing an element after this line has no effect until the
        // array is assigned again.
        cam.layerCullDistances = distances;

        iz = 0;
        ix = 0;

        Ana.StartSoft();
    }

    // Update is called once per frame
    void LateUpdate()
    {

        // While the menu is up or the game is off, the camera keeps its last pose and posz0, dz0
        // and alfaz are not updated. The first follow frame afterwards therefore measures speed
        // across the whole pause.
        if (Ana.mn_m == 1)
            return;
        if (!Ana.game_b)
            return;

        Ana.cifttree_b = cifttree;

        // Mode 3 keeps x at 0 instead of following the car. It sits 7.1 up and 7.1 back from
        // Ana.aaaa, pitched 32 degrees with a 55 degree field of view, and keeps its current roll.
        if (Ana.cam_m==3)
        {
            transform.rotation = Quaternion.Euler(32f, 0f, transform.rotation.eulerAngles.z);
            transform.position = new Vector3(0, Ana.aaaa.transform.position.y + 7.1f, Ana.aaaa.transform.position.z - 7.1f);
            Ana.cam_main.fieldOfView = 55;
        }
        else if (Ana.cam_m == 4)
        {
            // Mode 4 places the camera on the car with a height and forward offset for each
            // Ana.car_selected_i. In each branch the localRotation line sets the final
            // orientation: a base pitch plus Ana.car_aci_x and a roll of a tenth of Ana.car_aci_z.
            // For example, base 6 with car_aci_x 2 and car_aci_z 30 gives pitch 8 and roll 3.
            if (Ana.car_selected_i == 2)
            {
                transform.rotation = Quaternion.Euler(14f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(6+Ana.car_aci_x, 0f, Ana.car_aci_z*0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.58f, Ana.aaaa.transform.position.z + 0.37f);
                Ana.cam_main.fieldOfView = 60;
            }
            else if (Ana.car_selected_i == 3)
            {
                transform.rotation = Quaternion.Euler(14f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(9f + Ana.car_aci_x, 0f, Ana.car_aci_z * 0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.72f, Ana.aaaa.transform.position.z + 0.55f);
                Ana.cam_main.fieldOfView = 60;
            }
            else if (Ana.car_selected_i==4)
            {
                transform.rotation = Quaternion.Euler(14f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(12 + Ana.car_aci_x, 0f, Ana.car_aci_z*0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.85f, Ana.aaaa.transform.position.z + 0.78f);
                Ana.cam_main.fieldOfView = 60;
            }
            else if (Ana.car_selected_i == 5)
            {
                transform.rotation = Quaternion.Euler(14f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(6 + Ana.car_aci_x, 0f, Ana.car_aci_z * 0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.55f, Ana.aaaa.transform.position.z + 0.35f);
                Ana.cam_main.fieldOfView = 60;
            }
            else if (Ana.car_selected_i == 6)
            {
                transform.rotation = Quaternion.Euler(14f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(12 + Ana.car_aci_x, 0f, Ana.car_aci_z * 0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.6f, Ana.aaaa.transform.position.z + 0.2f);
                Ana.cam_main.fieldOfView = 60;
            }
            else if (Ana.car_selected_i == 0)
            {
                transform.rotation = Quaternion.Euler(14f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(10 + Ana.car_aci_x, 0f, Ana.car_aci_z * 0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.7f, Ana.aaaa.transform.position.z + 0.2f);
                Ana.cam_main.fieldOfView = 60;
            }
            else if (Ana.car_selected_i == 10)
            {
                // Car 10 has no world-rotation line, so its orientation comes only from this
                // localRotation.
                transform.localRotation = Quaternion.Euler(12 + Ana.car_aci_x, 0f, Ana.car_aci_z * 0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.4f, Ana.aaaa.transform.position.z + 1.2f);
                Ana.cam_main.fieldOfView = 60;
            }
            else if (Ana.car_selected_i == 9)
            {
                transform.rotation = Quaternion.Euler(6f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(6 + Ana.car_aci_x, 0f, Ana.car_aci_z * 0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 2f, Ana.aaaa.transform.position.z + 1.1f);
                Ana.cam_main.fieldOfView = 60;
            }
            else if (Ana.car_selected_i == 7)
            {
                transform.rotation = Quaternion.Euler(6f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(6 + Ana.car_aci_x, 0f, Ana.car_aci_z * 0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.8f, Ana.aaaa.transform.position.z + 1.1f);
                Ana.cam_main.fieldOfView = 60;
            }
            else 
            {
                // Any car index not listed above, such as 1 or 8, uses height 1.65, no forward
                // shift and base pitch 10.
                transform.rotation = Quaternion.Euler(14f, 0f, transform.rotation.eulerAngles.z);
                transform.localRotation = Quaternion.Euler(10+Ana.car_aci_x,0f, Ana.car_aci_z*0.1f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 1.65f, Ana.aaaa.transform.position.z);
                Ana.cam_main.fieldOfView = 60;
            }
        }
        else if (Ana.cam_m == 2)
        {
            // Cars 4, 9 and 7 sit higher and farther back (3 up, 5.6 back) and keep the current
            // roll; all others use 2 up, 4.4 back and zero roll.
            if (Ana.car_selected_i == 4 || Ana.car_selected_i == 9 || Ana.car_selected_i==7)
            {
                transform.rotation = Quaternion.Euler(6.9f, 0f, transform.rotation.eulerAngles.z);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 3f, Ana.aaaa.transform.position.z - 5.6f);
                Ana.cam_main.fieldOfView = 60;
            }
            else
            {
                transform.rotation = Quaternion.Euler(6.6f, 0f, 0f);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 2f, Ana.aaaa.transform.position.z-4.4f);
                Ana.cam_main.fieldOfView = 60;
            }           
        }
        else if (Ana.cam_m == 22222222)
        {
            transform.rotation = Quaternion.Euler(18f, 0f, transform.rotation.eulerAngles.z);
            transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y+2f, Ana.aaaa.transform.position.z-3.8f);
            Ana.cam_main.fieldOfView = 60;
            // The three lines above set the pose for every car; this block replaces it for cars 4,
            // 9 and 7 with 2.9 up and 4.9 back.
            if (Ana.car_selected_i == 4||Ana.car_selected_i==9||Ana.car_selected_i==7)
            {
                transform.rotation = Quaternion.Euler(18f, 0f, transform.rotation.eulerAngles.z);
                transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 2.9f, Ana.aaaa.transform.position.z - 4.9f);
                Ana.cam_main.fieldOfView = 60;
            }
        }
        else if (Ana.cam_m == 333)
        {
            // Fixed offset of 4 up and 4.8 back, pitched 31.2 degrees, keeping the current roll.
            transform.rotation = Quaternion.Euler(31.2f, 0f, transform.rotation.eulerAngles.z);
            transform.position = new Vector3(Ana.aaaa.transform.position.x, Ana.aaaa.transform.position.y + 4f, Ana.aaaa.transform.position.z - 4.8f);
            Ana.cam_main.fieldOfView = 60;
        }
        else if (Ana.cam_m == 0)
        {
            // Detaches the camera so that a parent's movement cannot add to the world position set
            // each frame.
            transform.parent = null;

            hz = Ana.aaaa.transform.position.z;

            posz1 = hz;
            // Raw z change since last frame; dividing by dt below turns it into units per second.
            dz1 = posz1 - posz0;

            float dt = Time.deltaTime;
            
            // A zero deltaTime, for example while time is paused, would divide by zero, so 0.033 s
            // (about one 30 fps frame) is used instead. The alfaz steps below still use
            // Time.deltaTime and add nothing on such a frame.
            if (dt == 0)
                dt = 0.033f;

            dz1 = dz1 / dt;

            // hiz_fark is the change in speed between frames. When speed holds steady, alfaz drifts
            // back to 0.5 in steps of 0.05 and snaps to it once within 0.05.
            float hiz_fark = Mathf.Abs(dz0 - dz1);
            if (hiz_fark < 0.01f)
            {
                if (alfaz < 0.55 && alfaz > 0.45)
                {
                    alfaz = 0.5f;
                }
                else if (alfaz > 0.5f)
                {
                    alfaz += -0.05f;
                }
                else
                {
                    alfaz += 0.05f;
                }
            }
            else if (dz0 > dz1)
            {
                // This branch runs when speed fell since last frame, so alfaz grows and the camera
                // draws closer. The change is capped at 2, so at 30 fps one frame adds at most
                // 0.05 * 2 = 0.1.
                if (hiz_fark > 2)
                {
                    hiz_fark = 2;
                }
                alfaz += 0.05f * hiz_fark * Time.deltaTime * 30;
            }
            else
            {
                // Here speed rose, and alfaz shrinks at twice the growing rate. At 30 fps a capped
                // change of 2 removes 0.2 in one frame and the camera falls back.
                if (hiz_fark > 2)
                {
                    hiz_fark = 2;
                }
                alfaz += -0.1f * hiz_fark * Time.deltaTime * 30;
            }
            // alfaz stays within 0 to 1.5, so the camera sits between 6 and 4.5 units behind the
            // car's z before the per-car shifts below.
            if (alfaz < 0)
            {
                alfaz = 0;
            }
            else if (alfaz > 1.50f)
            {
                alfaz = 1.50f;
            }

            // Example: a car at z 100 with alfaz 0.5 gives iz 94.5.
            iz = hz - 6f + alfaz;

            // The current speed and position become next frame's previous values. This must come
            // after the hiz_fark step, which compares against the old dz0.
            dz0 = dz1;
            posz0 = posz1;


            hx = Ana.aaaa.transform.position.x;


            posx = transform.position.x;
            float dx = hx - posx;

            // At 30 fps the camera closes 20% of the x gap per frame: camera x 0 and car x 10 give
            // ix 2. On a slow frame the factor can pass 1; with deltaTime 0.2 it is 1.2, giving
            // 12, which the checks below pull back to 10 so the camera never passes the target.
            ix = posx + dx * 0.2f * Time.deltaTime * 30;


            if (dx > 0)
            {
                if (ix > hx)
                {
                    ix = hx;
                }
            }
            else if (dx < 0)
            {
                if (ix < hx)
                {
                    ix = hx;
                }
            }



            // Default height is 2.6 above the car with pitch 11 degrees. Cars 7 and 9 use 2.9 and
            // pitch 9 and sit half a unit farther back, and car 2 sits 0.4 farther back.
            float yuk = 2.6f;
            float ac = 11f;

            if (Ana.car_selected_i == 7||Ana.car_selected_i==9)
            {
                yuk = 2.9f;
                iz += -0.5f;
                ac = 9f;
            }

            if (Ana.car_selected_i == 2)
            {
                iz += -0.4f;
            }

            // Roll and yaw are forced to 0 in this mode.
            transform.rotation = Quaternion.Euler(ac, 0f, 0f);
            transform.position = new Vector3(ix, Ana.aaaa.transform.position.y + yuk, iz);
            Ana.cam_main.fieldOfView = 60;
        }
        else if (Ana.cam_m == 45767560)
        {
            // Same follow logic as mode 0, with alfaz capped at 1, a base distance of 5.5 and an x
            // target 0.15 below the car's x.
            transform.parent = null;

            hz = Ana.aaaa.transform.position.z;

            posz1 = hz;
            dz1 = posz1 - posz0;

            float dt = Time.deltaTime;

            if (dt == 0)
                dt = 0.033f;

            dz1 = dz1 / dt;

            float hiz_fark = Mathf.Abs(dz0 - dz1);
            if (hiz_fark < 0.01f)
            {
                if (alfaz < 0.55 && alfaz > 0.45)
                {
                    alfaz = 0.5f;
                }
                else if (alfaz > 0.5f)
                {
                    alfaz += -0.05f;
                }
                else
                {
                    alfaz += 0.05f;
                }
            }
            else if (dz0 > dz1)
            {
                if (hiz_fark > 2)
                {
                    hiz_fark = 2;
                }
                alfaz += 0.05f * hiz_fark * Time.deltaTime * 30;
            }
            else
            {
                if (hiz_fark > 2)
                {
                    hiz_fark = 2;
                }
                alfaz += -0.1f * hiz_fark * Time.deltaTime * 30;
            }
            if (alfaz < 0)
            {
                alfaz = 0;
            }
            else if (alfaz > 1.00f)
            {
                alfaz = 1.00f;
            }

            iz = hz - 5.5f + alfaz;

            dz0 = dz1;
            posz0 = posz1;


            hx = Ana.aaaa.transform.position.x - 0.15f;


            posx = transform.position.x;
            float dx = hx - posx;

            ix = posx + dx * 0.2f * Time.deltaTime * 30;


            if (dx > 0)
            {
                if (ix > hx)
                {
                    ix = hx;
                }
            }
            else if (dx < 0)
            {
                if (ix < hx)
                {
                    ix = hx;
                }
            }



            float yuk = 2.6f;
            float ac = 11f;

            if (Ana.car_selected_i == 7 || Ana.car_selected_i == 9)
            {
                yuk = 2.9f;
                iz += -0.5f;
                ac = 9f;
            }

            if (Ana.car_selected_i == 2)
            {
                iz += -0.4f;
            }

            transform.rotation = Quaternion.Euler(ac, 0f, 0f);
            transform.position = new Vector3(ix, Ana.aaaa.transform.position.y + yuk, iz);
            Ana.cam_main.fieldOfView = 60;
        }
        else if (Ana.cam_m == 20)
        {
            // Same follow logic with alfaz capped at 1 and a base distance of 4, so before per-car
            // shifts the camera sits 4 to 3 units behind the car.
            transform.parent = null;

            hz = Ana.aaaa.transform.position.z;

            posz1 = hz;
            dz1 = posz1 - posz0;

            float dt = Time.deltaTime;

            if (dt == 0)
                dt = 0.033f;

            dz1 = dz1 / dt;

            float hiz_fark = Mathf.Abs(dz0 - dz1);
            if (hiz_fark < 0.01f)
            {
                if (alfaz < 0.55 && alfaz > 0.45)
                {
                    alfaz = 0.5f;
                }
                else if (alfaz > 0.5f)
                {
                    alfaz += -0.05f;
                }
                else
                {
                    alfaz += 0.05f;
                }
            }
            else if (dz0 > dz1)
            {
                if (hiz_fark > 2)
                {
                    hiz_fark = 2;
                }
                alfaz += 0.05f * hiz_fark * Time.deltaTime * 30;
            }
            else
            {
                if (hiz_fark > 2)
                {
                    hiz_fark = 2;
                }
                alfaz += -0.1f * hiz_fark * Time.deltaTime * 30;
            }
            if (alfaz < 0)
            {
                alfaz = 0;
            }
            else if (alfaz > 1.00f)
            {
                alfaz = 1.00f;
            }

            iz = hz - 4f + alfaz;

            dz0 = dz1;
            posz0 = posz1;


            hx = Ana.aaaa.transform.position.x - 1.5f;


            // The 1.5 shift is applied to the car's x, so the blend target is offset from the car
            // and the camera eases exactly onto that point.
            posx = transform.position.x;
            float dx = hx - posx;

            ix = posx + dx * 0.2f * Time.deltaTime * 30;


            if (dx > 0)
            {
                if (ix > hx)
                {
                    ix = hx;
                }
            }
            else if (dx < 0)
            {
                if (ix < hx)
                {
                    ix = hx;
                }
            }



            float yuk = 2.4f;
            float ac = 8f;

            // These overwrite the 2.4 and 8 above, so the default here is 1.1 high and pitched 7
            // degrees; cars 7 and 9 still get 2.9 and 9.
            yuk = 1.1f;
            ac = 7f;
            if (Ana.car_selected_i == 7 || Ana.car_selected_i == 9)
            {
                yuk = 2.9f;
                iz += -0.5f;
                ac = 9f;
            }

            if (Ana.car_selected_i == 2)
            {
                iz += -0.4f;
            }

            transform.rotation = Quaternion.Euler(ac, 0f, 0f);
            transform.position = new Vector3(ix, Ana.aaaa.transform.position.y + yuk, iz);
            Ana.cam_main.fieldOfView = 60;
        }
        else if (Ana.cam_m == 1)
        {
            // Mode 1 uses a fixed 24 degree pitch and a 45 degree field of view, and places the
            // camera 5 above the car and 8.2 minus alfaz behind it.
            transform.rotation = Quaternion.Euler(24f, 0f, 0f);
            Ana.cam_main.fieldOfView = 45;

            transform.parent = null;

            hz = Ana.aaaa.transform.position.z;

            posz1 = hz;
            dz1 = posz1 - posz0;
            
            float dt = Time.deltaTime;
            
            if (dt == 0)
                dt = 0.033f;

            dz1 = dz1 / dt;

            // Only the upper side is capped. Unlike the other follow modes, hiz_fark has no cap of
            // 2, so a large speed change can push alfaz to either limit in one frame.
            if (dz1 > 1000f)
            {
                dz1 = 1000f;
            }

            float hiz_fark = Mathf.Abs(dz0 - dz1);
            if (hiz_fark < 0.01f)
            {
                if (alfaz < 0.55 && alfaz > 0.45)
                {
                    alfaz = 0.5f;
                }
                else if (alfaz > 0.5f)
                {
                    alfaz += -0.05f;
                }
                else
                {
                    alfaz += 0.05f;
                }
            }
            else if (dz0 > dz1)
            {
                alfaz += 0.05f * hiz_fark * Time.deltaTime * 30;
            }
            else
            {
                // Growing and shrinking use the same 0.05 rate in this mode.
                alfaz += -0.05f * hiz_fark * Time.deltaTime * 30;
            }
            // alfaz stays in 0 to 1, so the camera z ranges from 8.2 to 7.2 behind the car.
            if (alfaz < 0)
            {
                alfaz = 0;
            }
            else if (alfaz > 1f)
            {
                alfaz = 1f;
            }

            iz = hz - 8.2f + alfaz;

            dz0 = dz1;
            posz0 = posz1;

            
            hx = Ana.aaaa.transform.position.x;


            posx = transform.position.x;
            float dx = hx - posx;

            // x eases at half the rate of the other follow modes, 10% of the gap per frame at 30
            // fps.
            ix = posx + dx * 0.1f * Time.deltaTime * 30;


            if (dx > 0)
            {
                if (ix > hx)
                {
                    ix = hx;
                }
            }
            else if (dx < 0)
            {
                if (ix < hx)
                {
                    ix = hx;
                }
            }


            // Rotation and field of view were set at the top of this branch, so only the position
            // is written here.
            transform.position = new Vector3(ix, Ana.aaaa.transform.position.y + 5f, iz);
        }


    }

}
