namespace Acme.Client.Entities
{
    /// <summary>
    /// An entity filled from a protobuf message; Deserialize takes the message as object.
    /// </summary>
    public interface IProtoSerializable
    {
        void Deserialize(object rawData);

        object Serialize();
    }
}
