// Stand-in for JsonFx: SocialManager imports it and calls nothing in it.
namespace JsonFx.Json { public class JsonReader { } }
