/*
 * Writes Ana.stats[n] into the label, with n parsed from the object name after four characters.
 * Entry 2 is read as seconds and formatted h:mm:ss.
 */
using UnityEngine;

public class stats_sayi : MonoBehaviour {
 private int n;
 private UILabel l;
 void Start () {
l=gameObject.GetComponent<UILabel>();
n=int.Parse(this.gameObject.name.Substring(4));
 }
 void Update () {
switch(n){
case 2:
int saniye=Ana.stats[2];
string m,s;
// For example, 3725 s gives 1 h, 2 min and 5 s, shown as "1:02:05"; hours are not padded.
int saat=saniye/3600;
saniye%=3600;
int dakika = saniye/60;
saniye%=60;
string sa=saat.ToString();
m=dakika.ToString();if(m.Length==1){m="0"+m;}
s=saniye.ToString();if(s.Length==1){s="0"+s;}
l.text=sa+":"+m+":"+s;
break;
default:
l.text=Ana.stats[n].ToString();
break;
 }}
}
