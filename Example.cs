/*
 * Attaches a graphic and a grayscale effect to one object, then prints the graphic's _Grayscale
 * material value after each numeric argument.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

var gameObject = new GameObject();
var graphic = gameObject.AddComponent<MaskableGraphic>();
var shared = graphic.material;
var effect = gameObject.AddComponent<UIGrayscaleEffect>();
gameObject.SendMessage("Start");
foreach (var value in args)
{
	// float.Parse throws on text that is not a number, which ends the run.
	effect.SetGrayscale(float.Parse(value));
	gameObject.SendMessage("Update");
	Console.WriteLine(graphic.material["_Grayscale"]);
}
Console.WriteLine(shared.Count);
