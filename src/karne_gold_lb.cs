/*
 * Shows one of the Ana.karne_sayaclar counters on this object's UILabel, multiplied by a fixed
 * factor per slot and refreshed every frame.
 */
using UnityEngine;

public class karne_gold_lb : MonoBehaviour
{

    // Use this for initialization
    UILabel label;
    int son;
    void Start()
    {
        label = GetComponent<UILabel>();
        // The slot comes from the object's name: the characters from index 7 on are parsed as a
        // number, so a suffix of 3 gives slot 2 after the decrement.
        son = int.Parse(this.name.Substring(7));
        
        son--;
    }



    // Update is called once per frame
    void Update()
    {
        int score = Ana.karne_sayaclar[son];
        switch(son)
        {
            case 0:
                score *= 10;
                break;
            case 1:
                score *= 25;
                break;
            case 2:
                score *= 50;
                break;
            case 3:
                score *= 125;
                break;
            case 4:
                score *= 250;
                break;
            case 5:
                score *= 200;
                break;
            case 6:
                score *= 100;
                break;
            case 7:
                score *= 50;
                break;
        }
        label.text = score + "";
    }
}
