using Newtonsoft.Json;

namespace LormeDor.Front.Plugins.JsonRPC.DTO
{
    /// <summary>
    /// Authorization hold result for a card, including loyalty points.
    /// </summary>
    public class AuthHoldResult
    {
        /// <summary>
        /// Ключ системы оплаты, при отсутствии вместо ошибки пользователь получит сообщение о невозможности данной операции
        /// </summary>
        [JsonProperty("paymentSystemKey")]
        public string PaymentSystemKey { get; set; }

        /// <summary>
        /// Является ли карта внутренним платежным методом сети ресторанов (например, бонусная карта, обрабатывается полностью в iiko, либо провайдером, но имеет функциональность не присущую обычной карте)
        /// </summary>
        [JsonProperty("extPaymentValidate")]
        public string ExtPaymentvalidate { get; set; }

        /// <summary>
        /// Points and their equivalent, as in GuestIdentificationResult.
        /// </summary>
        [JsonProperty("points")]
        public int Points { get; set; }

        [JsonProperty("pointsEquiv")]
        public int PointsEquiv { get; set; }
    }
}
