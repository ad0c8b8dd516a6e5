/*
 * Carries one 64-bit order identifier that any caller can read and write.
 */
using System;


namespace Control_System.PL
{
    public class AllOrder
    {
        public Int64 OrderId { get; set; }
    }
}
