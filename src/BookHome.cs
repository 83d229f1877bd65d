/*
 * Empty MonoBehaviour with no fields, methods or behaviour of its own.
 */
using UnityEngine;

public class BookHome : MonoBehaviour
{
}
