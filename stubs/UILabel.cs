// Stand-in for NGUI's UILabel (NGUI is not on this machine): a component that holds its text.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text { get; set; }
}
