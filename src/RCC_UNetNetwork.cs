/*
 * Defines a vehicle state struct of position, rotation and rigidbody velocities, plus a UNet
 * SyncListStruct subclass that writes and reads each item field by field.
 */
using UnityEngine;
using UnityEngine.Networking;

[RequireComponent(typeof(NetworkIdentity))]
[AddComponentMenu("BoneCracker Games/Realistic Car Controller/Network/UNet/RCC UNet Network")]
public partial class RCC_UNetNetwork : NetworkBehaviour {

	public struct VehicleTransform { public Vector3 position, rigidLinearVelocity, rigidAngularVelocity; public Quaternion rotation; }

	public class SyncListVehicleTransform : SyncListStruct<VehicleTransform> {

		/// <summary>
		/// The write order here must match DeserializeItem exactly, because the stream carries
		/// values with no field tags.
		/// </summary>
		public override void SerializeItem(NetworkWriter writer, VehicleTransform item){
			writer.Write (item.position);
			writer.Write (item.rotation);
			writer.Write (item.rigidLinearVelocity);
			writer.Write (item.rigidAngularVelocity);
		}

		/// <summary>
		/// Reads the fields back in the order they were written: position, rotation, linear
		/// velocity, then angular velocity.
		/// </summary>
		public override VehicleTransform DeserializeItem(NetworkReader reader){
			
			VehicleTransform item  = new VehicleTransform ();
			item.position = reader.ReadVector3 ();
			item.rotation = reader.ReadQuaternion ();
			item.rigidLinearVelocity = reader.ReadVector3 ();
			item.rigidAngularVelocity = reader.ReadVector3 ();

			return item;

		}

	}

}
