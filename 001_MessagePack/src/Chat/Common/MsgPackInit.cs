/*
 * Sets a composite MessagePack resolver as the default, so calls that pass no resolver of their
 * own use this lookup order.
 */
namespace Chat.Common
{
    /// <summary>
    /// MsgPack 的 Init 类
    /// </summary>
    public static class MsgPackInit
    {
        static MsgPackInit()
        {
            Init();
        }

        /// <summary>
        /// 注册解析器并设为默认
        /// </summary>
        public static void Init()
        {
            // The first resolver that has a formatter for a type wins, so the protocol formatters
            // are chosen before the built-in ones.
            MessagePack.Resolvers.CompositeResolver.RegisterAndSetAsDefault(
                    MessagePack.Resolvers.GeneratedResolver.Instance,
                    MessagePack.Resolvers.BuiltinResolver.Instance,
                    MessagePack.Resolvers.AttributeFormatterResolver.Instance,
                    MessagePack.Resolvers.PrimitiveObjectResolver.Instance
                );
        }
    }
}
