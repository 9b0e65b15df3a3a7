// The namespaces that MovingTruckState's usings name; no types of theirs are used.
namespace DS.Function { }
namespace DS.Properties { }
