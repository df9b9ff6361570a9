/*
 * Ties one object to one car body by a number taken from its name. OnEnable parses the number and
 * stores the object in the matching Ana.cardet field. Update then copies the matching Ana.carbody
 * object's world position every frame, so the object follows that body. Because the number is read
 * in OnEnable, it is read again each time the object is enabled.
 */
using UnityEngine;

public class cardet_sc : MonoBehaviour
{
    private int no;
    // Start is called before the first frame update
    void OnEnable()
    {
        // Everything after the first six characters must be a whole number: cardet12 gives 12. A
        // name of six characters or fewer, or a non-numeric rest, makes this throw.
        no = int.Parse(name.Substring(6));
        // A number outside 0 to 15 matches no case here or in Update, so the object is neither
        // registered nor moved.
        switch (no)
        {
            case 0:
                Ana.cardet0 = gameObject;
                break;
            case 1:
                Ana.cardet1 = gameObject;
                break;
            case 2:
                Ana.cardet2 = gameObject;
                break;
            case 3:
                Ana.cardet3 = gameObject;
                break;
            case 4:
                Ana.cardet4 = gameObject;
                break;
            case 5:
                Ana.cardet5 = gameObject;
                break;
            case 6:
                Ana.cardet6 = gameObject;
                break;
            case 7:
                Ana.cardet7 = gameObject;
                break;
            case 8:
                Ana.cardet8 = gameObject;
                break;
            case 9:
                Ana.cardet9 = gameObject;
                break;
            case 10:
                Ana.cardet10 = gameObject;
                break;
            case 11:
                Ana.cardet11 = gameObject;
                break;
            case 12:
                Ana.cardet12 = gameObject;
                break;
            case 13:
                Ana.cardet13 = gameObject;
                break;
            case 14:
                Ana.cardet14 = gameObject;
                break;
            case 15:
                Ana.cardet15 = gameObject;
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Each case reads its Ana.carbody field, which must already be set. car9_body_sc, for one,
        // sets Ana.carbody9 in its Start.
        switch (no)
        {
            case 0:
                transform.position = Ana.carbody0.transform.position;
                break;
            case 1:
                transform.position = Ana.carbody1.transform.position;
                break;
            case 2:
                transform.position = Ana.carbody2.transform.position;
                break;
            case 3:
                transform.position = Ana.carbody3.transform.position;
                break;
            case 4:
                transform.position = Ana.carbody4.transform.position;
                break;
            case 5:
                transform.position = Ana.carbody5.transform.position;
                break;
            case 6:
                transform.position = Ana.carbody6.transform.position;
                break;
            case 7:
                transform.position = Ana.carbody7.transform.position;
                break;
            case 8:
                transform.position = Ana.carbody8.transform.position;
                break;
            case 9:
                transform.position = Ana.carbody9.transform.position;
                break;
            case 10:
                transform.position = Ana.carbody10.transform.position;
                break;
            case 11:
                transform.position = Ana.carbody11.transform.position;
                break;
            case 12:
                transform.position = Ana.carbody12.transform.position;
                break;
            case 13:
                transform.position = Ana.carbody13.transform.position;
                break;
            case 14:
                transform.position = Ana.carbody14.transform.position;
                break;
            case 15:
                transform.position = Ana.carbody15.transform.position;
                break;
        }
    }
}
