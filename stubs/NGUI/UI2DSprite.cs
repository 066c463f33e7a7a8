// Stand-in for NGUI's UI2DSprite: draws nothing, only holds its alpha. Not NGUI itself.
using UnityEngine;

public class UI2DSprite : MonoBehaviour
{
    public float alpha = 1f;
}
