using System;
using System.IO;
using System.Linq;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using ValreNix.Domain.Entities;

// Loads a stored MongoDB document into the library's entity class of that name
// and prints the document that the entity writes back.
if (args.Length != 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <EntityName> <document.json>");
    return 1;
}

// SingleOrDefault throws when two concrete entity classes in different namespaces share this name;
// it never silently picks one.
var entityType = typeof(BaseEntity).Assembly.GetTypes()
    .SingleOrDefault(t => t.Name == args[0] && t.IsSubclassOf(typeof(BaseEntity)) && !t.IsAbstract);
if (entityType == null)
{
    Console.Error.WriteLine($"no entity class named {args[0]}");
    return 1;
}

// Registered before anything is deserialized so that Guid fields read and write as standard UUID
// binary.
BsonSerializer.TryRegisterSerializer(new GuidSerializer(GuidRepresentation.Standard));

var entity = BsonSerializer.Deserialize(File.ReadAllText(args[1]), entityType);
Console.WriteLine(entity.ToBsonDocument(entityType).ToJson(new JsonWriterSettings { OutputMode = JsonOutputMode.Shell, Indent = true }));
return 0;
