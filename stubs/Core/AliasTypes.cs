// Stand-in for the vendor framework (Welririx.Core): types that files name only in a using alias (no member is used).
namespace Welririx.Core.Data { public static class F { } }
namespace Welririx.Core.Xml.Soap { public class Envelope { } }
namespace Welririx.Core.Data.Paging { public static class PagingConstants { public enum CursorDirection { Forward, Backward } } }
namespace Welririx.Core.Business { public static class EnumDescriptionCache { public class EnumDescriptor { } } }
