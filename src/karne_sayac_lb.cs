using UnityEngine;

public class karne_sayac_lb : MonoBehaviour
{
    // Use this for initialization
    UILabel label;
    int son;
    void Start()
    {
        label = GetComponent<UILabel>();
        // Same naming rule as the gold label: the number after seven characters, minus one, picks
        // the counter.
        son = int.Parse(this.name.Substring(7));
        son--;
    }
    // Update is called once per frame
    void Update()
    {
        // Read every frame, so the label follows the counter without any refresh call.
        int score = Ana.karne_sayaclar[son];
        label.text = score + "";
    }
}
