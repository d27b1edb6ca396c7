/*
 * An empty MonoBehaviour with no Start or Update of its own.
 */
using UnityEngine;

public class AS_Environment : MonoBehaviour {
}
