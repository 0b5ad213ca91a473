/*
 * Each method copies its arguments into the matching fields of one new message and hands it
 * straight to GameServer.Send; nothing is checked, awaited or returned, so a caller learns nothing
 * here of whether the send worked. sendExitGameRequest passes its list object itself, not a copy.
 */
using System.Collections.Generic;
using com.think.messages;

/// <summary>
/// Builds each request message and sends it to the game server.
/// </summary>
public static class RequestFactory
{
    public static void sendExitGameRequest(List<int> awardIds)
    {
        GameServer.Send(new ExitGameRequest { AwardIds = awardIds });
    }

    public static void SendSyceeStoreRequest(int type, int pos)
    {
        GameServer.Send(new SyceeStoreRequest { Type = type, Pos = pos });
    }

    public static void SendSpecialEquipmentRequest(int type, int equipmentId, int debrisId)
    {
        GameServer.Send(new SpecialEquipmentRequest { Type = type, Equipment_id = equipmentId, Debris_id = debrisId });
    }

    public static void sendQuestionRequest(int type, int questionId, int answerId)
    {
        GameServer.Send(new QuestionRequest { Type = type, Question_id = questionId, Answer_id = answerId });
    }
}
