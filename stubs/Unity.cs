// Stand-ins for Unity, its UNet networking and the OneAudience SDK; the console is the network.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		/// <summary>
		/// Calls the named non-public instance method on this component only and throws if it is
		/// missing, unlike Unity, which sends the message to every component on the game object.
		/// </summary>
		public void SendMessage (string methodName) { GetType ().GetMethod (methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (this, null); }
	}

	public class GameObject : List<MonoBehaviour> {
		public T GetComponent<T> () { return this.OfType<T> ().FirstOrDefault (); }
	}

	public struct Vector3 { public float x, y, z; }

	public struct Quaternion { public float x, y, z, w; }

	public class RequireComponent : Attribute { public RequireComponent (Type type) { } }

	public class AddComponentMenu : Attribute { public AddComponentMenu (string menuName) { } }
}

namespace UnityEngine.Networking {
	public class NetworkBehaviour : MonoBehaviour { }

	public class NetworkIdentity : MonoBehaviour { }

	public abstract class SyncListStruct<T> {
		public abstract void SerializeItem (NetworkWriter writer, T item);
		public abstract T DeserializeItem (NetworkReader reader);
	}

	public class NetworkWriter {
		public void Write (Vector3 value) { Console.Write ($"{value.x}\n{value.y}\n{value.z}\n"); }
		public void Write (Quaternion value) { Console.Write ($"{value.x}\n{value.y}\n{value.z}\n{value.w}\n"); }
	}

	public class NetworkReader {
		float Read () { return float.Parse (Console.ReadLine ()); }
		public Vector3 ReadVector3 () { return new Vector3 { x = Read (), y = Read (), z = Read () }; }
		public Quaternion ReadQuaternion () { return new Quaternion { x = Read (), y = Read (), z = Read (), w = Read () }; }
	}
}

public class OneAudienceUnity : UnityEngine.MonoBehaviour {
	public void init (string appKey) { Console.WriteLine ("OneAudience init " + appKey); }
	public void optout () { Console.WriteLine ("OneAudience optout"); }
}
