/*
 * Holds one basket combo: source action, program, name, amount, price, guest and the
 * OrderRootItemsByGroups map of Guid to Guid. Every property is get-only and set once by the
 * constructor. The constructor keeps the passed dictionary itself, so the caller's later changes
 * to it show through.
 */
using System;
using System.Collections.Generic;

namespace LormeDor.Plugin.Front.SmartKiosk.DTOs;

public class NewOrderBasketCombo
{
    public NewOrderBasketCombo(Guid sourceActionId, Guid programId, string name, int amount, decimal price, Guid guestId, Dictionary<Guid, Guid> orderRootItemsByGroups)
    {
        Amount = amount;
        SourceActionId = sourceActionId;
        ProgramId = programId;
        Name = name;
        OrderRootItemsByGroups = orderRootItemsByGroups;
        Price = price;
        GuestId = guestId;
    }

    public Guid SourceActionId { get; }

    public Guid ProgramId { get; }

    public string Name { get; }

    public int Amount { get; }

    public decimal Price { get; }

    public Guid GuestId { get; }

    public Dictionary<Guid, Guid> OrderRootItemsByGroups { get; }
}
