using UnityEngine;

[System.Serializable]
public class CarControl : MonoBehaviour
{
}
