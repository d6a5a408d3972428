/*
 * Declares an empty MonoBehaviour with no fields or methods.
 */
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;
public class ApplicationStats : MonoBehaviour
{
   
}
