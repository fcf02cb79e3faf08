/*
 * Holds a configurable mesh name that the constructor sets to Combined_Meshes.
 */
using UnityEngine;
using System;

[Serializable]
public partial class SimpleMeshCombine : MonoBehaviour
{
	public string meshName;

	public SimpleMeshCombine () {
		meshName = "Combined_Meshes";
	}

	public override void Main () {

	}
}
