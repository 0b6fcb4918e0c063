/*
 * Checks that the generated protobuf descriptor for the OILink messages loads with three enums,
 * and that each message's CLR class exposes that same descriptor through its static Descriptor
 * property and has a property for every field.
 */
using System;
using System.Reflection;
using Google.Protobuf.Reflection;
using oilinkmessages;
using Xunit;

namespace OutsideIn.Tests
{
    public class MessagesTests
    {
        [Fact]
        public void DescriptorLoadsAndEveryMessageMatchesItsClass()
        {
            FileDescriptor file = OILinkMessagesReflection.Descriptor;
            Assert.Equal(3, file.EnumTypes.Count);
            foreach (MessageDescriptor message in file.MessageTypes)
            {
                // Each class reports the descriptor at its own index, and its properties carry the
                // descriptor's field names.
                Type clr = message.ClrType;
                Assert.Same(message, clr.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static).GetValue(null));
                foreach (FieldDescriptor field in message.Fields.InFieldNumberOrder())
                {
                    Assert.NotNull(clr.GetProperty(field.PropertyName));
                }
            }
        }
    }
}
