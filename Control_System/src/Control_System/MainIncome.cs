/*
 * Holds a nullable start date and nullable totals; each total starts at zero, while FirstDate
 * starts as null.
 */
using System;

namespace Control_System
{
    public class MainIncome
    {

    
        public DateTime? FirstDate { get; set; }

        public double? NetInvoice { get; set; } = 00;

        public double? TotalSales { get; set; } =00;

        public double? TotalExpenses { get; set; } =00;

        public double? TotalTreaysry { get; set; } = 00;
        public double? TotalBank { get; set; } = 00;

    }
}
