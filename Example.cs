// Plays Unity's part: starts OneAudienceInit, passes vehicle transforms through the network stream, then disables it.
using System;
using UnityEngine;
using UnityEngine.Networking;

var gameObject = new GameObject ();
var init = new OneAudienceInit { gameObject = gameObject };
if (args.Length > 0) init.appKey = args[0];
gameObject.Add (new OneAudienceUnity ());
gameObject.Add (init);
init.SendMessage ("Start");
var list = new RCC_UNetNetwork.SyncListVehicleTransform ();
while (Console.In.Peek () >= 0) list.SerializeItem (new NetworkWriter (), list.DeserializeItem (new NetworkReader ()));
init.SendMessage ("OnDisable");
