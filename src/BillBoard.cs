/*
 * Unity component holding an ICameraRotation and a Transform; Awake and Update are empty, so
 * neither field is ever assigned or read.
 */
using MELRERO.Cameras.Domain;
using UnityEngine;

namespace MELRERO.Animations.Main;

public class BillBoard : MonoBehaviour
{
    private ICameraRotation _rotator;
    private Transform _transform;

    private void Awake()
    {
    }

    private void Update()
    {
    }
}
