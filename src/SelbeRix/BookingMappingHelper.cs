using SelbeRix.YieldPlanet;
using System;

namespace SelbeRix
{
    /// <summary>
    /// Převod objednávek na B2011 rezervace
    /// </summary>
    public static class BookingMappingHelper
    {
        #region Public methods
        /// <summary>
        /// Převede objednávku na B2011 rezervaci
        /// </summary>
        /// <param name="order">Objednávka</param>
        /// <returns>B2011 rezervace, nebo null pro objednávku bez pokoje hotelu</returns>
        public static B2011GetBookingResponse.Booking Convert(Order order)
        {
            // An order for no room of the hotel (RoomId 0) is not a booking of the hotel.
            if (order.RoomId == 0)
            {
                return null;
            }

            B2011GetBookingResponse.Booking booking = new B2011GetBookingResponse.Booking();
            booking.id = order.Id.ToString();
            booking.roomId = order.RoomId.ToString();
            booking.quantity = order.Quantity;
            switch (order.Status)
            {
                case OrderStatus.Modified:
                    booking.action = B2011GetBookingResponse.ActionList.Modify;
                    break;
                case OrderStatus.Cancelled:
                    booking.action = B2011GetBookingResponse.ActionList.Cancel;
                    break;
                default:
                    booking.action = B2011GetBookingResponse.ActionList.Create;
                    break;
            }
            // Dates are written as the requests write them.
            booking.from = order.DateFrom.ToString("yyyy-MM-dd");
            booking.to = order.DateTill.ToString("yyyy-MM-dd");
            booking.guestName = order.CustomerName;
            // TotalPrice is the price of the whole order, so it is priced per stay.
            booking.price = order.TotalPrice;
            booking.pricingType = B2011GetBookingResponse.PricingType.PerStay;

            return booking;
        }
        #endregion
    }
}
